/*
 * Declares an Entity Framework Core migration for ApplicationDbContext. Up renames a column and
 * then adds a nullable string column, both on the table named by the same lookup. Down drops a
 * column and then renames one, the reverse of Up's rename-then-add. BuildTargetModel sends no SQL:
 * it rebuilds the whole model as it stands after this migration, in three passes over the entities
 * (first columns, keys and indexes, then foreign keys, then principal-side navigations). Table,
 * column, index, type and entity names come from StringTable.Get calls rather than inline text, so
 * each name is fixed by the id passed at that call.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// Binds the migration to ApplicationDbContext, so the EF Core tools and the migrator use it
    /// only for that context. The Migration attribute's id sets its place among the ordered
    /// migrations and is the key written to the migrations history table once it runs. Changing the
    /// id makes a database that already applied this migration see it as pending again.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240503141614_AddDescriptionUserTask")]
    public class AddDescriptionUserTask : Migration
    {
        /// <summary>
        /// Runs when migrating forward. The rename comes before the add, and both use the same
        /// table lookup. Renaming keeps the existing column's values under the new name, whereas
        /// dropping and re-adding the column would lose them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Arguments in order: the current column name, the table, the new column name, and a
            // null schema. The null schema leaves the table in the connection's default schema.
            // Every stored value in the column is carried over unchanged.
            migrationBuilder.RenameColumn(StringTable.Get(1099687), StringTable.Get(1098084), StringTable.Get(1098099), (string)null);
            // Positional arguments follow AddColumn's parameter order: name, table, column type,
            // then unicode and maxLength unset, rowVersion false, schema null, nullable true, and
            // no default value, default SQL, computed SQL, fixedLength, comment, collation,
            // precision, scale or stored flag. Because the column is nullable and has no default,
            // rows already in the table get NULL in it, so the ALTER succeeds even when the table
            // holds data. A non-nullable column added to a populated table would need a default
            // value for those rows.
            migrationBuilder.AddColumn<string>(StringTable.Get(1097765), StringTable.Get(1098084), StringTable.Get(1098278), default(bool?), default(int?), false, (string)null, true, (object)null, (string)null, (string)null, default(bool?), (string)null, (string)null, default(int?), default(int?), default(bool?));
        }

        /// <summary>
        /// Runs when this migration is rolled back. It drops a column first and renames one second,
        /// mirroring Up's rename-then-add. Whatever was written into the dropped column is lost, so
        /// rolling back and then forward again does not bring those values back.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes the column together with all of its values. The null third argument is the
            // schema, which again means the default schema.
            migrationBuilder.DropColumn(StringTable.Get(1101726), StringTable.Get(1101392), (string)null);
            // Uses the same argument order as the rename in Up: current name, table, new name,
            // schema. Renaming in place keeps the column's data, unlike a drop followed by an add.
            migrationBuilder.RenameColumn(StringTable.Get(1099950), StringTable.Get(1101392), StringTable.Get(1100734), (string)null);
        }

        /// <summary>
        /// Builds the model that EF Core should see once this migration has run; EF Core exposes
        /// the result as the migration's TargetModel. The method issues no SQL, so editing it
        /// changes only what EF Core believes the schema to be, not the database. Entity
        /// configurations here must stay consistent with each other: every key, index and foreign
        /// key refers to properties by the same lookup ids used when declaring them.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Sets two model-wide annotations, one with a looked-up string value and one with an
            // integer value. Annotations create no table or column by themselves. They are stored
            // on the model and compared with the current model's annotations when models are
            // diffed.
            modelBuilder.HasAnnotation(StringTable.Get(1100416), (object)StringTable.Get(1111392))
                .HasAnnotation(StringTable.Get(1111108), (object)63);

            // Declares a PostgreSQL extension as part of the model, with its name taken from the
            // lookup. Model diffs therefore treat the extension's presence as part of the schema,
            // alongside the tables.
            modelBuilder.HasPostgresExtension(StringTable.Get(1111961));
            // Makes serial columns the model's default way of generating integer keys. Integer
            // keys marked ValueGeneratedOnAdd then take their values from a sequence attached to
            // the column rather than from an identity column.
            modelBuilder.UseSerialColumns();

            // Entity with a serial integer key, three bool columns sharing one column type, and
            // Guid and string columns. It has no index besides the primary key's, so its Guid
            // columns have no supporting index for filtering.
            modelBuilder.Entity(StringTable.Get(1111958), b =>
            {
                // ValueGeneratedOnAdd combined with UseSerialColumn means EF Core leaves this
                // column out of the INSERT and the database assigns the next sequence value. EF
                // Core reads that value back after SaveChanges: an entity added with key 0 comes
                // back holding the number the sequence produced.
                b.Property<int>(StringTable.Get(1081160)).HasColumnType(StringTable.Get(1074618)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                // Property<bool> declares a non-nullable column because bool is a value type. The
                // next two bools use the same column type lookup, so all three columns share one
                // database type.
                b.Property<bool>(StringTable.Get(1074615)).HasColumnType(StringTable.Get(1074267));

                b.Property<bool>(StringTable.Get(1074262)).HasColumnType(StringTable.Get(1074267));

                b.Property<bool>(StringTable.Get(1074222)).HasColumnType(StringTable.Get(1074267));

                // This Guid is not marked as generated on add, so EF Core never fills it. The code
                // creating the row must set it.
                b.Property<Guid>(StringTable.Get(1074405)).HasColumnType(StringTable.Get(1074430));

                // Nullable annotations are disabled in this file, so a string property without
                // IsRequired maps to a nullable column. This column therefore accepts NULL.
                b.Property<string>(StringTable.Get(1074419)).HasColumnType(StringTable.Get(1074382));

                b.Property<Guid>(StringTable.Get(1074107)).HasColumnType(StringTable.Get(1074430));

                b.Property<Guid>(StringTable.Get(1074098)).HasColumnType(StringTable.Get(1074430));

                // The key names the same lookup as the serial property declared first, so that
                // integer is the primary key.
                b.HasKey(StringTable.Get(1081160));

                // ToTable with only a name places the table in the default schema.
                b.ToTable(StringTable.Get(1152594));
            });

            // Entity keyed by a Guid that is generated on add, with bool, string, int and Guid
            // columns and one index on a Guid column. Its foreign key is configured in the
            // relationship section, where deleting its principal also deletes these rows. A
            // further navigation is added in the final section, making it a principal as well.
            modelBuilder.Entity(StringTable.Get(1111637), b =>
            {
                // A Guid key marked ValueGeneratedOnAdd, with no serial or default setting, is
                // given a value by EF Core when the entity is added, unless the caller already set
                // one. Callers therefore need not assign it before saving.
                b.Property<Guid>(StringTable.Get(1151252)).HasColumnType(StringTable.Get(1151470)).ValueGeneratedOnAdd();

                b.Property<bool>(StringTable.Get(1151108)).HasColumnType(StringTable.Get(1154429));

                b.Property<string>(StringTable.Get(1153225)).HasColumnType(StringTable.Get(1148280));

                b.Property<int>(StringTable.Get(1148285)).HasColumnType(StringTable.Get(1148277));

                b.Property<string>(StringTable.Get(1147148)).HasColumnType(StringTable.Get(1148280));

                b.Property<Guid>(StringTable.Get(1147158)).HasColumnType(StringTable.Get(1151470));

                b.Property<string>(StringTable.Get(1147843)).HasColumnType(StringTable.Get(1148280));

                b.Property<string>(StringTable.Get(1147833)).HasColumnType(StringTable.Get(1148280));

                b.Property<string>(StringTable.Get(1147518)).HasColumnType(StringTable.Get(1148280));

                b.Property<string>(StringTable.Get(1150786)).HasColumnType(StringTable.Get(1148280));

                b.Property<int>(StringTable.Get(1150808)).HasColumnType(StringTable.Get(1148277));

                b.HasKey(StringTable.Get(1151252));

                // Indexes the Guid property declared earlier in this entity, which speeds up
                // lookups and joins on it. The index is not unique, so several rows may share a
                // value.
                b.HasIndex(StringTable.Get(1147158));

                b.ToTable(StringTable.Get(1150898));
            });

            // Entity with a serial integer key, one indexed Guid and two string columns. Its
            // required, cascading relationship is set in the relationship section.
            modelBuilder.Entity(StringTable.Get(1111568), b =>
            {
                b.Property<int>(StringTable.Get(1148966)).HasColumnType(StringTable.Get(1160536)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<Guid>(StringTable.Get(1160339)).HasColumnType(StringTable.Get(1161087));

                b.Property<string>(StringTable.Get(1159219)).HasColumnType(StringTable.Get(1159184));

                b.Property<string>(StringTable.Get(1160185)).HasColumnType(StringTable.Get(1159184));

                b.HasKey(StringTable.Get(1148966));

                // Non-unique index on the Guid column declared above; duplicate values are
                // allowed.
                b.HasIndex(StringTable.Get(1160339));

                b.ToTable(StringTable.Get(1162547));
            });

            // String-keyed entity that has one seeded row. The key is a string with no value
            // generation, so every row, including the seed row, must bring its own key value.
            modelBuilder.Entity(StringTable.Get(1111726), b =>
            {
                b.Property<string>(StringTable.Get(1162723)).HasColumnType(StringTable.Get(1162700));

                b.Property<Guid>(StringTable.Get(1162684)).HasColumnType(StringTable.Get(1162246));

                // A non-nullable DateTime column. The seed row below stores the earliest DateTime
                // value in it.
                b.Property<DateTime>(StringTable.Get(1162370)).HasColumnType(StringTable.Get(1163031));

                b.Property<string>(StringTable.Get(1161384)).HasColumnType(StringTable.Get(1162700));

                // The primary key is the first string property. HasData rows must supply it,
                // because seed rows are matched to existing rows by key.
                b.HasKey(StringTable.Get(1162723));

                b.ToTable(StringTable.Get(1162067));

                // HasData puts rows under migration control. A later migration compares these
                // values with the previous model and emits inserts, updates or deletes for seed
                // rows: changing a value here produces an update for that key, and changing the
                // key produces a delete plus an insert. Each anonymous member binds to the entity
                // property of the same name, so member names must match the property names
                // exactly, including case.
                b.HasData(
                    new
                    {
                    Id = StringTable.Get(1162046),
                    lastModifiedByUserId = new Guid(StringTable.Get(1161996)),
                    LastSynchronizationDateTimeUtc = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                    Value = StringTable.Get(1156985)
                });
            });

            // The widest entity in the model. It has a string primary key, a concurrency token,
            // four strings capped at 256 characters, three nullable int columns that each get an
            // index, a named index and a named unique index. It is mapped with an explicit null
            // schema, and three optional relationships are added to it later.
            modelBuilder.Entity(StringTable.Get(1110304), b =>
            {
                // String key with no value generation; the code creating a row supplies it.
                b.Property<string>(StringTable.Get(1155260)).HasColumnType(StringTable.Get(1155201));

                b.Property<int>(StringTable.Get(1159070)).HasColumnType(StringTable.Get(1158769));

                b.Property<string>(StringTable.Get(1157506)).HasColumnType(StringTable.Get(1155201));

                b.Property<DateTime>(StringTable.Get(1157520)).HasColumnType(StringTable.Get(1168673));

                b.Property<string>(StringTable.Get(1169204)).HasColumnType(StringTable.Get(1155201));

                // int? makes the column nullable, and this column is indexed at the end of the
                // entity. PostgreSQL B-tree indexes include NULL entries, so a filter on IS NULL
                // can use the index too.
                b.Property<int?>(StringTable.Get(1169350)).HasColumnType(StringTable.Get(1158769));

                // IsConcurrencyToken makes EF Core add this column's original value to the WHERE
                // clause of every UPDATE and DELETE it sends for the row. If another writer
                // changed the value first, no row matches and SaveChanges throws
                // DbUpdateConcurrencyException. EF Core does not change a string token by itself,
                // so detection depends on the writing code giving it a new value on each change.
                b.Property<string>(StringTable.Get(1169336)).HasColumnType(StringTable.Get(1155201))
                    .IsConcurrencyToken();

                b.Property<int?>(StringTable.Get(1169116)).HasColumnType(StringTable.Get(1158769));

                b.Property<DateTime>(StringTable.Get(1170858)).HasColumnType(StringTable.Get(1168673));

                b.Property<DateTime>(StringTable.Get(1170507)).HasColumnType(StringTable.Get(1168673));

                b.Property<string>(StringTable.Get(1170456)).HasColumnType(StringTable.Get(1155201));

                // Strings with HasMaxLength(256) use a different column type lookup from the
                // unbounded strings in this entity, so their database type is separate. EF Core
                // also uses the 256 limit as the length in the model.
                b.Property<string>(StringTable.Get(1170455)).HasColumnType(StringTable.Get(1170683))
                    .HasMaxLength(256);

                b.Property<bool>(StringTable.Get(1170612)).HasColumnType(StringTable.Get(1171308));

                b.Property<string>(StringTable.Get(1171316)).HasColumnType(StringTable.Get(1155201));

                b.Property<string>(StringTable.Get(1169427)).HasColumnType(StringTable.Get(1155201));

                b.Property<string>(StringTable.Get(1169627)).HasColumnType(StringTable.Get(1155201));

                b.Property<string>(StringTable.Get(1169565)).HasColumnType(StringTable.Get(1155201));

                b.Property<string>(StringTable.Get(1170006)).HasColumnType(StringTable.Get(1155201));

                b.Property<string>(StringTable.Get(1165098)).HasColumnType(StringTable.Get(1155201));

                b.Property<bool>(StringTable.Get(1165070)).HasColumnType(StringTable.Get(1171308));

                b.Property<bool>(StringTable.Get(1165301)).HasColumnType(StringTable.Get(1171308));

                b.Property<string>(StringTable.Get(1166656)).HasColumnType(StringTable.Get(1155201));

                b.Property<string>(StringTable.Get(1166150)).HasColumnType(StringTable.Get(1155201));

                b.Property<string>(StringTable.Get(1166123)).HasColumnType(StringTable.Get(1155201));

                b.Property<bool>(StringTable.Get(1166265)).HasColumnType(StringTable.Get(1171308));

                // DateTimeOffset? stores an instant together with an offset, or NULL when the
                // property has no value.
                b.Property<DateTimeOffset?>(StringTable.Get(1177401)).HasColumnType(StringTable.Get(1177358));

                // A 256-character column that gets a named, non-unique index below.
                b.Property<string>(StringTable.Get(1175815)).HasColumnType(StringTable.Get(1170683))
                    .HasMaxLength(256);

                // A 256-character column that gets a named unique index below.
                b.Property<string>(StringTable.Get(1176356)).HasColumnType(StringTable.Get(1170683))
                    .HasMaxLength(256);

                b.Property<string>(StringTable.Get(1177796)).HasColumnType(StringTable.Get(1155201));

                b.Property<string>(StringTable.Get(1178191)).HasColumnType(StringTable.Get(1155201));

                b.Property<bool>(StringTable.Get(1178203)).HasColumnType(StringTable.Get(1171308));

                b.Property<string>(StringTable.Get(1178147)).HasColumnType(StringTable.Get(1155201));

                b.Property<string>(StringTable.Get(1172508)).HasColumnType(StringTable.Get(1155201));

                b.Property<string>(StringTable.Get(1173324)).HasColumnType(StringTable.Get(1155201));

                b.Property<int?>(StringTable.Get(1171678)).HasColumnType(StringTable.Get(1158769));

                b.Property<string>(StringTable.Get(1172379)).HasColumnType(StringTable.Get(1155201));

                b.Property<string>(StringTable.Get(1173582)).HasColumnType(StringTable.Get(1155201));

                b.Property<string>(StringTable.Get(1174428)).HasColumnType(StringTable.Get(1155201));

                b.Property<string>(StringTable.Get(1174049)).HasColumnType(StringTable.Get(1155201));

                b.Property<string>(StringTable.Get(1119634)).HasColumnType(StringTable.Get(1155201));

                b.Property<string>(StringTable.Get(1119951)).HasColumnType(StringTable.Get(1155201));

                b.Property<string>(StringTable.Get(1119929)).HasColumnType(StringTable.Get(1155201));

                b.Property<bool>(StringTable.Get(1118301)).HasColumnType(StringTable.Get(1171308));

                b.Property<string>(StringTable.Get(1118254)).HasColumnType(StringTable.Get(1155201));

                b.Property<string>(StringTable.Get(1118223)).HasColumnType(StringTable.Get(1170683))
                    .HasMaxLength(256);

                b.Property<string>(StringTable.Get(1118894)).HasColumnType(StringTable.Get(1155201));

                b.Property<string>(StringTable.Get(1121561)).HasColumnType(StringTable.Get(1155201));

                // The string property declared first is the primary key.
                b.HasKey(StringTable.Get(1155260));

                // The indexes at this line, two lines down and at the last HasIndex cover the
                // three nullable int columns. Rows can be found by any of them without a full
                // scan.
                b.HasIndex(StringTable.Get(1169350));

                b.HasIndex(StringTable.Get(1169116));

                // HasDatabaseName fixes the index name instead of letting EF Core derive it from
                // the table and column names. The index keeps this name even if the table or
                // column is renamed later.
                b.HasIndex(StringTable.Get(1175815))
                    .HasDatabaseName(StringTable.Get(1121739));

                // A unique index on a 256-character column. Inserting or updating a row to a value
                // another row already holds fails with a unique-violation error from PostgreSQL.
                // Several NULLs are still allowed, because PostgreSQL unique indexes treat NULLs
                // as distinct by default.
                b.HasIndex(StringTable.Get(1176356))
                    .IsUnique()
                    .HasDatabaseName(StringTable.Get(1121859));

                b.HasIndex(StringTable.Get(1171678));

                // The explicit null second argument is the schema, so the table goes to the
                // default schema, as with the single-argument form.
                b.ToTable(StringTable.Get(1120529), (string)null);
            });

            // Entity with a serial integer key, string and bool columns and no index beyond the
            // key. A navigation is declared on it in the final section.
            modelBuilder.Entity(StringTable.Get(1110271), b =>
            {
                b.Property<int>(StringTable.Get(1121136)).HasColumnType(StringTable.Get(1121094)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1120791)).HasColumnType(StringTable.Get(1120971));

                b.Property<string>(StringTable.Get(1120960)).HasColumnType(StringTable.Get(1120971));

                // Bool column with a non-nullable mapping; it shares its column type lookup with
                // the other bool below.
                b.Property<bool>(StringTable.Get(1120966)).HasColumnType(StringTable.Get(1120991));

                b.Property<string>(StringTable.Get(1120983)).HasColumnType(StringTable.Get(1120971));

                b.Property<bool>(StringTable.Get(1115551)).HasColumnType(StringTable.Get(1120991));

                b.HasKey(StringTable.Get(1121136));

                b.ToTable(StringTable.Get(1115326));
            });

            // Entity with a serial integer key, a bool, a string and one indexed int column. It
            // depends on a principal through a required, cascading relationship and also has a
            // navigation of its own in the final section.
            modelBuilder.Entity(StringTable.Get(1111020), b =>
            {
                b.Property<int>(StringTable.Get(1116071)).HasColumnType(StringTable.Get(1116095)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<bool>(StringTable.Get(1114209)).HasColumnType(StringTable.Get(1114877));

                b.Property<string>(StringTable.Get(1114869)).HasColumnType(StringTable.Get(1114826));

                b.Property<int>(StringTable.Get(1114758)).HasColumnType(StringTable.Get(1116095));

                b.HasKey(StringTable.Get(1116071));

                // Non-unique index on the int column, supporting lookups and joins on it.
                b.HasIndex(StringTable.Get(1114758));

                b.ToTable(StringTable.Get(1117710));
            });

            // Small entity with a serial integer key, a bool and a string. It declares no foreign
            // key itself. Two navigations are declared on it in the final section, and they belong
            // to relationships declared on other entities.
            modelBuilder.Entity(StringTable.Get(1114061), b =>
            {
                b.Property<int>(StringTable.Get(1116425)).HasColumnType(StringTable.Get(1116350)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<bool>(StringTable.Get(1127677)).HasColumnType(StringTable.Get(1128276));

                b.Property<string>(StringTable.Get(1128054)).HasColumnType(StringTable.Get(1128006));

                b.HasKey(StringTable.Get(1116425));

                b.ToTable(StringTable.Get(1128027));
            });

            // Entity with a serial integer key and many int, string, bool and DateTime columns. It
            // declares no index or relationship of its own, so its int columns carry no
            // foreign-key constraint.
            modelBuilder.Entity(StringTable.Get(1114035), b =>
            {
                b.Property<int>(StringTable.Get(1127985)).HasColumnType(StringTable.Get(1126449)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<int>(StringTable.Get(1126409)).HasColumnType(StringTable.Get(1126449));

                b.Property<string>(StringTable.Get(1126971)).HasColumnType(StringTable.Get(1128859));

                b.Property<string>(StringTable.Get(1128848)).HasColumnType(StringTable.Get(1128859));

                // DateTime columns here share one column type lookup. Whether a value's Kind
                // matters on write depends on that type.
                b.Property<DateTime>(StringTable.Get(1128558)).HasColumnType(StringTable.Get(1128571));

                b.Property<string>(StringTable.Get(1128528)).HasColumnType(StringTable.Get(1128859));

                b.Property<bool>(StringTable.Get(1129448)).HasColumnType(StringTable.Get(1129089));

                b.Property<bool>(StringTable.Get(1123711)).HasColumnType(StringTable.Get(1129089));

                b.Property<bool>(StringTable.Get(1123452)).HasColumnType(StringTable.Get(1129089));

                b.Property<string>(StringTable.Get(1124137)).HasColumnType(StringTable.Get(1128859));

                b.Property<int>(StringTable.Get(1124107)).HasColumnType(StringTable.Get(1126449));

                b.Property<string>(StringTable.Get(1124082)).HasColumnType(StringTable.Get(1128859));

                b.Property<DateTime>(StringTable.Get(1124048)).HasColumnType(StringTable.Get(1128571));

                b.Property<string>(StringTable.Get(1122468)).HasColumnType(StringTable.Get(1128859));

                b.Property<string>(StringTable.Get(1125721)).HasColumnType(StringTable.Get(1128859));

                b.Property<int>(StringTable.Get(1125726)).HasColumnType(StringTable.Get(1126449));

                b.Property<string>(StringTable.Get(1125673)).HasColumnType(StringTable.Get(1128859));

                b.Property<string>(StringTable.Get(1125666)).HasColumnType(StringTable.Get(1128859));

                b.Property<string>(StringTable.Get(1125681)).HasColumnType(StringTable.Get(1128859));

                b.HasKey(StringTable.Get(1127985));

                b.ToTable(StringTable.Get(1125685));
            });

            // Entity with a serial integer key, three more ints, a bool and two strings, one int
            // being indexed. Its required relationship has no collection navigation on the
            // principal side.
            modelBuilder.Entity(StringTable.Get(1113700), b =>
            {
                b.Property<int>(StringTable.Get(1126053)).HasColumnType(StringTable.Get(1124526)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<int>(StringTable.Get(1124541)).HasColumnType(StringTable.Get(1124526));

                b.Property<int>(StringTable.Get(1135907)).HasColumnType(StringTable.Get(1124526));

                b.Property<string>(StringTable.Get(1136067)).HasColumnType(StringTable.Get(1136040));

                b.Property<bool>(StringTable.Get(1135791)).HasColumnType(StringTable.Get(1135802));

                b.Property<int>(StringTable.Get(1136237)).HasColumnType(StringTable.Get(1124526));

                b.Property<string>(StringTable.Get(1137999)).HasColumnType(StringTable.Get(1136040));

                b.HasKey(StringTable.Get(1126053));

                // Index on one of the int columns, the only index this entity has besides the key.
                b.HasIndex(StringTable.Get(1136237));

                b.ToTable(StringTable.Get(1138266));
            });

            // Entity with a serial integer key, two strings and two ints. It has no index or
            // relationship of its own, so its int columns are plain values.
            modelBuilder.Entity(StringTable.Get(1112222), b =>
            {
                b.Property<int>(StringTable.Get(1131859)).HasColumnType(StringTable.Get(1131819)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1131811)).HasColumnType(StringTable.Get(1131836));

                b.Property<string>(StringTable.Get(1131825)).HasColumnType(StringTable.Get(1131836));

                b.Property<int>(StringTable.Get(1131830)).HasColumnType(StringTable.Get(1131819));

                b.Property<int>(StringTable.Get(1131790)).HasColumnType(StringTable.Get(1131819));

                b.HasKey(StringTable.Get(1131859));

                b.ToTable(StringTable.Get(1131779));
            });

            // Entity keyed by a Guid generated on add, with one indexed Guid column, an int and a
            // string. It depends on a principal through a required, cascading relationship set
            // later.
            modelBuilder.Entity(StringTable.Get(1112898), b =>
            {
                b.Property<Guid>(StringTable.Get(1131906)).HasColumnType(StringTable.Get(1132415)).ValueGeneratedOnAdd();

                b.Property<Guid>(StringTable.Get(1132157)).HasColumnType(StringTable.Get(1132415));

                b.Property<int>(StringTable.Get(1132096)).HasColumnType(StringTable.Get(1132123));

                b.Property<string>(StringTable.Get(1130554)).HasColumnType(StringTable.Get(1130748));

                b.HasKey(StringTable.Get(1131906));

                // Non-unique index on the second Guid, supporting lookups and joins on it.
                b.HasIndex(StringTable.Get(1132157));

                b.ToTable(StringTable.Get(1130696));
            });

            // Entity keyed by a Guid generated on add, with several strings, an int and one
            // indexed Guid. It is a dependent, since a cascading relationship is set on it later,
            // and also a principal, since three navigations are declared on it in the final
            // section.
            modelBuilder.Entity(StringTable.Get(1112863), b =>
            {
                b.Property<Guid>(StringTable.Get(1130670)).HasColumnType(StringTable.Get(1131511)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(1131252)).HasColumnType(StringTable.Get(1133984));

                b.Property<string>(StringTable.Get(1134414)).HasColumnType(StringTable.Get(1133984));

                b.Property<string>(StringTable.Get(1134547)).HasColumnType(StringTable.Get(1133984));

                b.Property<string>(StringTable.Get(1134220)).HasColumnType(StringTable.Get(1133984));

                b.Property<int>(StringTable.Get(1132906)).HasColumnType(StringTable.Get(1132762));

                b.Property<Guid>(StringTable.Get(1144036)).HasColumnType(StringTable.Get(1131511));

                b.Property<string>(StringTable.Get(1144053)).HasColumnType(StringTable.Get(1133984));

                b.Property<string>(StringTable.Get(1143993)).HasColumnType(StringTable.Get(1133984));

                b.HasKey(StringTable.Get(1130670));

                // Non-unique index on the Guid column declared near the end of this entity.
                b.HasIndex(StringTable.Get(1144036));

                b.ToTable(StringTable.Get(1144521));
            });

            // Entity keyed by a Guid generated on add, with DateTime, string and Guid columns. It
            // declares no index or relationship, so its other Guid columns are stored as plain
            // values with no foreign-key constraint.
            modelBuilder.Entity(StringTable.Get(1106245), b =>
            {
                b.Property<Guid>(StringTable.Get(1144529)).HasColumnType(StringTable.Get(1144490)).ValueGeneratedOnAdd();

                b.Property<DateTime>(StringTable.Get(1144495)).HasColumnType(StringTable.Get(1144508));

                b.Property<string>(StringTable.Get(1144472)).HasColumnType(StringTable.Get(1143730));

                b.Property<Guid>(StringTable.Get(1143680)).HasColumnType(StringTable.Get(1144490));

                b.Property<string>(StringTable.Get(1143464)).HasColumnType(StringTable.Get(1143730));

                b.Property<string>(StringTable.Get(1146197)).HasColumnType(StringTable.Get(1143730));

                b.Property<Guid>(StringTable.Get(1146273)).HasColumnType(StringTable.Get(1144490));

                b.Property<Guid>(StringTable.Get(1146732)).HasColumnType(StringTable.Get(1144490));

                b.Property<DateTime>(StringTable.Get(1146688)).HasColumnType(StringTable.Get(1144508));

                b.Property<Guid>(StringTable.Get(1146625)).HasColumnType(StringTable.Get(1144490));

                b.HasKey(StringTable.Get(1144529));

                b.ToTable(StringTable.Get(1145198));
            });

            // Entity keyed by a Guid generated on add, holding a byte array column alongside bool,
            // DateTime and string columns. It has no index or relationship.
            modelBuilder.Entity(StringTable.Get(1106325), b =>
            {
                b.Property<Guid>(StringTable.Get(1144986)).HasColumnType(StringTable.Get(1145700)).ValueGeneratedOnAdd();

                // byte[] is a reference type, so without IsRequired this binary column is
                // nullable.
                b.Property<byte[]>(StringTable.Get(1145718)).HasColumnType(StringTable.Get(1140505));

                b.Property<bool>(StringTable.Get(1140498)).HasColumnType(StringTable.Get(1138844));

                b.Property<DateTime>(StringTable.Get(1139566)).HasColumnType(StringTable.Get(1141804));

                b.Property<string>(StringTable.Get(1217944)).HasColumnType(StringTable.Get(1218374));

                b.Property<string>(StringTable.Get(1218395)).HasColumnType(StringTable.Get(1218374));

                b.Property<DateTime>(StringTable.Get(1216896)).HasColumnType(StringTable.Get(1141804));

                b.Property<DateTime>(StringTable.Get(1217394)).HasColumnType(StringTable.Get(1141804));

                b.Property<string>(StringTable.Get(1217217)).HasColumnType(StringTable.Get(1218374));

                b.HasKey(StringTable.Get(1144986));

                b.ToTable(StringTable.Get(1220060));
            });

            // Entity keyed by a long that uses a serial column, so the key draws its values from a
            // 64-bit sequence. Its other columns are an int, strings, a bool and a DateTime, with
            // no index.
            modelBuilder.Entity(StringTable.Get(1106619), b =>
            {
                // UseSerialColumn on a long key uses a 64-bit sequence. Keys can go well past the
                // 2,147,483,647 limit that an int key would reach.
                b.Property<long>(StringTable.Get(1220024)).HasColumnType(StringTable.Get(1219978)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<int>(StringTable.Get(1219993)).HasColumnType(StringTable.Get(1220422));

                b.Property<string>(StringTable.Get(1218650)).HasColumnType(StringTable.Get(1218602));

                b.Property<bool>(StringTable.Get(1218607)).HasColumnType(StringTable.Get(1219421));

                b.Property<DateTime>(StringTable.Get(1219118)).HasColumnType(StringTable.Get(1213742));

                b.Property<string>(StringTable.Get(1213697)).HasColumnType(StringTable.Get(1218602));

                b.Property<string>(StringTable.Get(1213714)).HasColumnType(StringTable.Get(1218602));

                b.Property<string>(StringTable.Get(1213653)).HasColumnType(StringTable.Get(1218602));

                b.Property<string>(StringTable.Get(1213609)).HasColumnType(StringTable.Get(1218602));

                b.HasKey(StringTable.Get(1220024));

                b.ToTable(StringTable.Get(1213603));
            });

            // Entity with a serial integer key, three strings and a DateTime, and no index or
            // relationship.
            modelBuilder.Entity(StringTable.Get(1108807), b =>
            {
                b.Property<int>(StringTable.Get(1213607)).HasColumnType(StringTable.Get(1214170)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1215817)).HasColumnType(StringTable.Get(1214898));

                b.Property<DateTime>(StringTable.Get(1214574)).HasColumnType(StringTable.Get(1215259));

                b.Property<string>(StringTable.Get(1215149)).HasColumnType(StringTable.Get(1214898));

                b.Property<string>(StringTable.Get(1215139)).HasColumnType(StringTable.Get(1214898));

                b.HasKey(StringTable.Get(1213607));

                b.ToTable(StringTable.Get(1215112));
            });

            // Entity with a serial integer key and string, bool, DateTime and int columns, but no
            // relationship of its own. Four navigations are declared on it in the final section,
            // so it is a principal to other entities.
            modelBuilder.Entity(StringTable.Get(1054359), b =>
            {
                b.Property<int>(StringTable.Get(1215120)).HasColumnType(StringTable.Get(1226105)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1226219)).HasColumnType(StringTable.Get(1226685));

                b.Property<string>(StringTable.Get(1226624)).HasColumnType(StringTable.Get(1226685));

                b.Property<DateTime>(StringTable.Get(1226270)).HasColumnType(StringTable.Get(1224757));

                b.Property<string>(StringTable.Get(1225705)).HasColumnType(StringTable.Get(1226685));

                b.Property<bool>(StringTable.Get(1225319)).HasColumnType(StringTable.Get(1225437));

                b.Property<bool>(StringTable.Get(1228056)).HasColumnType(StringTable.Get(1225437));

                b.Property<string>(StringTable.Get(1227840)).HasColumnType(StringTable.Get(1226685));

                b.Property<string>(StringTable.Get(1227860)).HasColumnType(StringTable.Get(1226685));

                b.Property<DateTime>(StringTable.Get(1227967)).HasColumnType(StringTable.Get(1224757));

                b.Property<DateTime>(StringTable.Get(1222109)).HasColumnType(StringTable.Get(1224757));

                b.Property<string>(StringTable.Get(1222057)).HasColumnType(StringTable.Get(1226685));

                b.Property<int>(StringTable.Get(1221765)).HasColumnType(StringTable.Get(1226105));

                b.HasKey(StringTable.Get(1215120));

                b.ToTable(StringTable.Get(1221587));
            });

            // Minimal entity with a serial integer key and one string. A navigation declared on it
            // in the final section links it to other entities.
            modelBuilder.Entity(StringTable.Get(1052930), b =>
            {
                b.Property<int>(StringTable.Get(1224188)).HasColumnType(StringTable.Get(1223919)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1224289)).HasColumnType(StringTable.Get(1224236));

                b.HasKey(StringTable.Get(1224188));

                b.ToTable(StringTable.Get(1222997));
            });

            // Entity with a serial integer key, two strings and two ints, one int being indexed.
            // Its relationship, set later, has no navigation on this side but does have a
            // collection on the principal.
            modelBuilder.Entity(StringTable.Get(1053173), b =>
            {
                b.Property<int>(StringTable.Get(1222975)).HasColumnType(StringTable.Get(1223145)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1223363)).HasColumnType(StringTable.Get(1233972));

                b.Property<string>(StringTable.Get(1234171)).HasColumnType(StringTable.Get(1233972));

                b.Property<int>(StringTable.Get(1234901)).HasColumnType(StringTable.Get(1223145));

                b.Property<int>(StringTable.Get(1233230)).HasColumnType(StringTable.Get(1223145));

                b.HasKey(StringTable.Get(1222975));

                // Non-unique index on one of the int columns.
                b.HasIndex(StringTable.Get(1234901));

                b.ToTable(StringTable.Get(1233236));
            });

            // Entity whose primary key is two int columns with no value generation, so both parts
            // are set by the caller. Each row depends on two principals through cascading
            // relationships set later.
            modelBuilder.Entity(StringTable.Get(1053482), b =>
            {
                b.Property<int>(StringTable.Get(1233383)).HasColumnType(StringTable.Get(1233036));

                b.Property<int>(StringTable.Get(1233488)).HasColumnType(StringTable.Get(1233036));

                // Composite primary key, in the order given. Its index can serve filters on the
                // first column, so the second column's own index below is what serves lookups by
                // that column alone. A pair of values may occur only once, e.g. (3, 7) twice is
                // rejected while (3, 7) and (7, 3) may coexist.
                b.HasKey(StringTable.Get(1233383), StringTable.Get(1233488));

                b.HasIndex(StringTable.Get(1233488));

                b.ToTable(StringTable.Get(1236508));
            });

            // Entity with a serial integer key, a string and two ints, one of which is indexed.
            // Its relationship later has no navigation on this side.
            modelBuilder.Entity(StringTable.Get(1053407), b =>
            {
                b.Property<int>(StringTable.Get(1235911)).HasColumnType(StringTable.Get(1230448)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1229240)).HasColumnType(StringTable.Get(1229015));

                b.Property<int>(StringTable.Get(1229707)).HasColumnType(StringTable.Get(1230448));

                b.Property<int>(StringTable.Get(1229698)).HasColumnType(StringTable.Get(1230448));

                b.HasKey(StringTable.Get(1235911));

                b.HasIndex(StringTable.Get(1229707));

                b.ToTable(StringTable.Get(1229377));
            });

            // Entity with a serial integer key, an indexed int and a string. It has a required,
            // cascading relationship set later.
            modelBuilder.Entity(StringTable.Get(1055768), b =>
            {
                b.Property<int>(StringTable.Get(1229501)).HasColumnType(StringTable.Get(1229493)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<int>(StringTable.Get(1229453)).HasColumnType(StringTable.Get(1229493));

                b.Property<string>(StringTable.Get(1229444)).HasColumnType(StringTable.Get(1232268));

                b.HasKey(StringTable.Get(1229501));

                b.HasIndex(StringTable.Get(1229453));

                b.ToTable(StringTable.Get(1232257));
            });

            // Entity with a serial integer key, string and DateTime columns, and no index or
            // relationship.
            modelBuilder.Entity(StringTable.Get(1056382), b =>
            {
                b.Property<int>(StringTable.Get(1232282)).HasColumnType(StringTable.Get(1231981)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1231961)).HasColumnType(StringTable.Get(1231966));

                b.Property<string>(StringTable.Get(1231874)).HasColumnType(StringTable.Get(1231966));

                b.Property<DateTime>(StringTable.Get(1231891)).HasColumnType(StringTable.Get(1232120));

                b.Property<DateTime>(StringTable.Get(1232068)).HasColumnType(StringTable.Get(1232120));

                b.Property<string>(StringTable.Get(1232085)).HasColumnType(StringTable.Get(1231966));

                b.Property<string>(StringTable.Get(1232036)).HasColumnType(StringTable.Get(1231966));

                b.HasKey(StringTable.Get(1232282));

                b.ToTable(StringTable.Get(1232433));
            });

            // Entity keyed by a Guid generated on add, with many columns including floats and a
            // bool whose database default is false, and one indexed Guid. Seven navigations are
            // declared on it in the final section, making it a principal to several entities, and
            // it also depends on a principal through a cascading relationship.
            modelBuilder.Entity(StringTable.Get(1056315), b =>
            {
                b.Property<Guid>(StringTable.Get(1231235)).HasColumnType(StringTable.Get(1231790)).ValueGeneratedOnAdd();

                b.Property<bool>(StringTable.Get(1231759)).HasColumnType(StringTable.Get(1231489));

                b.Property<bool>(StringTable.Get(1242540)).HasColumnType(StringTable.Get(1231489));

                b.Property<string>(StringTable.Get(1242625)).HasColumnType(StringTable.Get(1242645));

                b.Property<int>(StringTable.Get(1242835)).HasColumnType(StringTable.Get(1241901));

                b.Property<string>(StringTable.Get(1241860)).HasColumnType(StringTable.Get(1242645));

                b.Property<string>(StringTable.Get(1241879)).HasColumnType(StringTable.Get(1242645));

                b.Property<bool>(StringTable.Get(1242096)).HasColumnType(StringTable.Get(1231489));

                b.Property<bool>(StringTable.Get(1244482)).HasColumnType(StringTable.Get(1231489));

                // HasDefaultValue(false) with ValueGeneratedOnAdd gives the column a database
                // default. When the property is false at insert, EF Core treats it as unset and
                // leaves it out, so the default applies. The stored result is false either way,
                // while true is always sent explicitly.
                b.Property<bool>(StringTable.Get(1244324)).HasColumnType(StringTable.Get(1231489))
                    .HasDefaultValue(false)
                    .ValueGeneratedOnAdd();

                b.Property<int>(StringTable.Get(1244706)).HasColumnType(StringTable.Get(1241901));

                b.Property<string>(StringTable.Get(1243618)).HasColumnType(StringTable.Get(1242645));

                b.Property<string>(StringTable.Get(1243580)).HasColumnType(StringTable.Get(1242645));

                b.Property<int>(StringTable.Get(1243315)).HasColumnType(StringTable.Get(1241901));

                b.Property<string>(StringTable.Get(1238273)).HasColumnType(StringTable.Get(1242645));

                b.Property<string>(StringTable.Get(1238207)).HasColumnType(StringTable.Get(1242645));

                b.Property<int>(StringTable.Get(1238144)).HasColumnType(StringTable.Get(1241901));

                b.Property<int>(StringTable.Get(1238912)).HasColumnType(StringTable.Get(1241901));

                b.Property<Guid>(StringTable.Get(1237258)).HasColumnType(StringTable.Get(1231790));

                // The CLR float keeps about seven significant digits whatever the column type is.
                // Values needing more precision are rounded before they reach the database.
                b.Property<float>(StringTable.Get(1237403)).HasColumnType(StringTable.Get(1237123));

                b.Property<float>(StringTable.Get(1237144)).HasColumnType(StringTable.Get(1237123));

                b.Property<string>(StringTable.Get(1237613)).HasColumnType(StringTable.Get(1242645));

                b.Property<float>(StringTable.Get(1240404)).HasColumnType(StringTable.Get(1237123));

                b.Property<string>(StringTable.Get(1240377)).HasColumnType(StringTable.Get(1242645));

                b.Property<float>(StringTable.Get(1240217)).HasColumnType(StringTable.Get(1237123));

                b.Property<string>(StringTable.Get(1239261)).HasColumnType(StringTable.Get(1242645));

                b.Property<string>(StringTable.Get(1239628)).HasColumnType(StringTable.Get(1242645));

                b.Property<int>(StringTable.Get(1239552)).HasColumnType(StringTable.Get(1241901));

                b.Property<string>(StringTable.Get(1185115)).HasColumnType(StringTable.Get(1242645));

                b.Property<int>(StringTable.Get(1185110)).HasColumnType(StringTable.Get(1241901));

                b.HasKey(StringTable.Get(1231235));

                // Non-unique index on the Guid column declared among the float columns.
                b.HasIndex(StringTable.Get(1237258));

                b.ToTable(StringTable.Get(1184795));
            });

            // Entity with a serial integer key, two strings and an indexed Guid. It has a
            // required, cascading relationship set later.
            modelBuilder.Entity(StringTable.Get(1055692), b =>
            {
                b.Property<int>(StringTable.Get(1185767)).HasColumnType(StringTable.Get(1185778)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1185443)).HasColumnType(StringTable.Get(1184094));

                b.Property<string>(StringTable.Get(1183811)).HasColumnType(StringTable.Get(1184094));

                b.Property<Guid>(StringTable.Get(1184408)).HasColumnType(StringTable.Get(1187195));

                b.HasKey(StringTable.Get(1185767));

                b.HasIndex(StringTable.Get(1184408));

                b.ToTable(StringTable.Get(1187189));
            });

            // Entity keyed by a Guid generated on add, with many scalar columns, including an int
            // whose database default is 0, and no index beyond the key. Twelve navigations are
            // declared on it in the final section, the largest number for any entity in this
            // model.
            modelBuilder.Entity(StringTable.Get(1055666), b =>
            {
                b.Property<Guid>(StringTable.Get(1187561)).HasColumnType(StringTable.Get(1187492)).ValueGeneratedOnAdd();

                b.Property<DateTime>(StringTable.Get(1185913)).HasColumnType(StringTable.Get(1185825));

                b.Property<string>(StringTable.Get(1185805)).HasColumnType(StringTable.Get(1180996));

                b.Property<bool>(StringTable.Get(1179693)).HasColumnType(StringTable.Get(1179676));

                b.Property<bool>(StringTable.Get(1182961)).HasColumnType(StringTable.Get(1179676));

                b.Property<DateTime>(StringTable.Get(1182924)).HasColumnType(StringTable.Get(1185825));

                b.Property<string>(StringTable.Get(1182880)).HasColumnType(StringTable.Get(1180996));

                b.Property<string>(StringTable.Get(1183725)).HasColumnType(StringTable.Get(1180996));

                b.Property<string>(StringTable.Get(1183435)).HasColumnType(StringTable.Get(1180996));

                b.Property<int>(StringTable.Get(1182282)).HasColumnType(StringTable.Get(1182301));

                b.Property<int>(StringTable.Get(1182221)).HasColumnType(StringTable.Get(1182301));

                b.Property<bool>(StringTable.Get(1182239)).HasColumnType(StringTable.Get(1179676));

                b.Property<DateTime>(StringTable.Get(1193146)).HasColumnType(StringTable.Get(1185825));

                // Same pattern as the bool default: an insert with 0 leaves the column out, so the
                // database default of 0 fills it, and any other number is written as given.
                b.Property<int>(StringTable.Get(1195383)).HasColumnType(StringTable.Get(1182301))
                    .HasDefaultValue(0)
                    .ValueGeneratedOnAdd();

                b.Property<int>(StringTable.Get(1195344)).HasColumnType(StringTable.Get(1182301));

                b.Property<string>(StringTable.Get(1195466)).HasColumnType(StringTable.Get(1180996));

                b.Property<string>(StringTable.Get(1195031)).HasColumnType(StringTable.Get(1180996));

                b.HasKey(StringTable.Get(1187561));

                b.ToTable(StringTable.Get(1195548));
            });

            // Entity with a serial integer key, an indexed string and an indexed Guid. Of its two
            // relationships set later, the first is optional and the second is required and
            // cascading.
            modelBuilder.Entity(StringTable.Get(1055345), b =>
            {
                b.Property<int>(StringTable.Get(1194385)).HasColumnType(StringTable.Get(1189418)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1188285)).HasColumnType(StringTable.Get(1188225));

                b.Property<Guid>(StringTable.Get(1191395)).HasColumnType(StringTable.Get(1190932));

                b.HasKey(StringTable.Get(1194385));

                // A non-unique index on a string column; equal strings in different rows are
                // allowed.
                b.HasIndex(StringTable.Get(1188285));

                b.HasIndex(StringTable.Get(1191395));

                b.ToTable(StringTable.Get(1191845));
            });

            // Entity with a serial integer key plus an alternate key over a Guid, a required
            // string and an int. The alternate key is a unique constraint that other entities may
            // reference, and its values cannot be changed on a tracked row once saved.
            modelBuilder.Entity(StringTable.Get(1055287), b =>
            {
                b.Property<int>(StringTable.Get(1201251)).HasColumnType(StringTable.Get(1201268)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<int>(StringTable.Get(1201228)).HasColumnType(StringTable.Get(1201268));

                b.Property<bool>(StringTable.Get(1201186)).HasColumnType(StringTable.Get(1200140));

                b.Property<Guid>(StringTable.Get(1200283)).HasColumnType(StringTable.Get(1200944));

                // IsRequired(true) makes this string column NOT NULL. It is also part of the
                // alternate key below, and key members must be non-null.
                b.Property<string>(StringTable.Get(1203202)).HasColumnType(StringTable.Get(1203439))
                    .IsRequired(true);

                b.HasKey(StringTable.Get(1201251));

                // Alternate key on three columns: each combination may appear once. For example,
                // two rows with the same Guid and string but ints 1 and 2 are allowed, while a row
                // repeating all three values is rejected. EF Core throws if code changes one of
                // these values on a tracked entity that has already been saved.
                b.HasAlternateKey(StringTable.Get(1200283), StringTable.Get(1203202), StringTable.Get(1201228));

                // The alternate key's unique index starts with the Guid column. This index gives
                // direct lookups on the string column alone.
                b.HasIndex(StringTable.Get(1203202));

                b.ToTable(StringTable.Get(1203453));
            });

            // Entity with a serial integer key, an indexed int and an indexed Guid. Of its two
            // required relationships set later, one restricts deletion of its principal and the
            // other cascades.
            modelBuilder.Entity(StringTable.Get(1049941), b =>
            {
                b.Property<int>(StringTable.Get(1204109)).HasColumnType(StringTable.Get(1202558)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<int>(StringTable.Get(1203187)).HasColumnType(StringTable.Get(1202558));

                b.Property<Guid>(StringTable.Get(1203150)).HasColumnType(StringTable.Get(1203079));

                b.HasKey(StringTable.Get(1204109));

                b.HasIndex(StringTable.Get(1203187));

                b.HasIndex(StringTable.Get(1203150));

                b.ToTable(StringTable.Get(1203091));
            });

            // Entity with a serial integer key and a five-column alternate key. It also has Guid
            // and int columns with database defaults, several required strings and one indexed
            // Guid, and depends on a principal through a cascading relationship.
            modelBuilder.Entity(StringTable.Get(1048928), b =>
            {
                b.Property<int>(StringTable.Get(1202713)).HasColumnType(StringTable.Get(1202709)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                // The only string here without IsRequired, and not part of the alternate key, so
                // it accepts NULL.
                b.Property<string>(StringTable.Get(1197067)).HasColumnType(StringTable.Get(1197289));

                b.Property<string>(StringTable.Get(1197248)).HasColumnType(StringTable.Get(1197289))
                    .IsRequired(true);

                // A Guid with a database default parsed from the looked-up text. If the property
                // still holds the CLR default at insert, EF Core leaves it out so the database
                // default is stored. It belongs to the alternate key below, so its value cannot
                // change once the row is saved.
                b.Property<Guid>(StringTable.Get(1197714)).HasColumnType(StringTable.Get(1196361))
                    .HasDefaultValue(new Guid(StringTable.Get(1196369)))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(1196301)).HasColumnType(StringTable.Get(1197289))
                    .IsRequired(true);

                b.Property<string>(StringTable.Get(1196316)).HasColumnType(StringTable.Get(1197289))
                    .IsRequired(true);

                b.Property<int>(StringTable.Get(1196183)).HasColumnType(StringTable.Get(1202709));

                // Int with a database default of 0: an insert with 0 omits the column and the
                // default supplies 0, while other values are sent as given.
                b.Property<int>(StringTable.Get(1196872)).HasColumnType(StringTable.Get(1202709))
                    .HasDefaultValue(0)
                    .ValueGeneratedOnAdd();

                b.Property<Guid>(StringTable.Get(1197038)).HasColumnType(StringTable.Get(1196361));

                // Another Guid defaulting to the same looked-up value. It is not in the alternate
                // key, so it may change after saving.
                b.Property<Guid>(StringTable.Get(1197040)).HasColumnType(StringTable.Get(1196361))
                    .HasDefaultValue(new Guid(StringTable.Get(1196369)))
                    .ValueGeneratedOnAdd();

                b.Property<Guid>(StringTable.Get(1197011)).HasColumnType(StringTable.Get(1196361));

                b.HasKey(StringTable.Get(1202713));

                // A five-column alternate key over three required strings and two Guids. A row is
                // rejected only when all five values repeat an existing row. The string members
                // are required because key members cannot be null.
                b.HasAlternateKey(StringTable.Get(1197248), StringTable.Get(1197038), StringTable.Get(1197714), StringTable.Get(1196301), StringTable.Get(1196316));

                // The alternate key's index starts with a string column, so lookups by this Guid
                // alone use this separate index.
                b.HasIndex(StringTable.Get(1197038));

                b.ToTable(StringTable.Get(1199448));
            });

            // Entity with a Guid key that is not generated, so the creating code must supply it.
            // It has string and bool columns, and its only relationship, set later, is one-to-one,
            // required and cascading.
            modelBuilder.Entity(StringTable.Get(1048819), b =>
            {
                b.Property<Guid>(StringTable.Get(1199423)).HasColumnType(StringTable.Get(1200100));

                b.Property<string>(StringTable.Get(1198194)).HasColumnType(StringTable.Get(1209443));

                b.Property<string>(StringTable.Get(1210045)).HasColumnType(StringTable.Get(1209443));

                b.Property<string>(StringTable.Get(1210037)).HasColumnType(StringTable.Get(1209443));

                b.Property<bool>(StringTable.Get(1208404)).HasColumnType(StringTable.Get(1209237));

                b.Property<bool>(StringTable.Get(1208952)).HasColumnType(StringTable.Get(1209237));

                b.Property<bool>(StringTable.Get(1211395)).HasColumnType(StringTable.Get(1209237));

                b.Property<string>(StringTable.Get(1210723)).HasColumnType(StringTable.Get(1209443));

                b.HasKey(StringTable.Get(1199423));

                b.ToTable(StringTable.Get(1210741));
            });

            // Entity with a long list of bools and strings plus a nullable int and a nullable
            // TimeSpan. Its Guid key is supplied by the caller, and it takes part in a one-to-one
            // relationship set later.
            modelBuilder.Entity(StringTable.Get(1049242), b =>
            {
                b.Property<Guid>(StringTable.Get(1211208)).HasColumnType(StringTable.Get(1205701));

                b.Property<int>(StringTable.Get(1205637)).HasColumnType(StringTable.Get(1205652));

                b.Property<bool>(StringTable.Get(1206210)).HasColumnType(StringTable.Get(1204499));

                b.Property<bool>(StringTable.Get(1204671)).HasColumnType(StringTable.Get(1204499));

                b.Property<bool>(StringTable.Get(1204929)).HasColumnType(StringTable.Get(1204499));

                b.Property<bool>(StringTable.Get(1207698)).HasColumnType(StringTable.Get(1204499));

                b.Property<bool>(StringTable.Get(1207386)).HasColumnType(StringTable.Get(1204499));

                b.Property<string>(StringTable.Get(1207332)).HasColumnType(StringTable.Get(1207311));

                b.Property<string>(StringTable.Get(1207462)).HasColumnType(StringTable.Get(1207311));

                b.Property<bool>(StringTable.Get(1208194)).HasColumnType(StringTable.Get(1204499));

                b.Property<string>(StringTable.Get(1208214)).HasColumnType(StringTable.Get(1207311));

                // int? lets this column hold NULL, unlike the int column declared later in this
                // entity.
                b.Property<int?>(StringTable.Get(1208007)).HasColumnType(StringTable.Get(1205652));

                b.Property<string>(StringTable.Get(1206771)).HasColumnType(StringTable.Get(1207311));

                b.Property<string>(StringTable.Get(1206698)).HasColumnType(StringTable.Get(1207311));

                b.Property<bool>(StringTable.Get(1283875)).HasColumnType(StringTable.Get(1204499));

                b.Property<bool>(StringTable.Get(1283870)).HasColumnType(StringTable.Get(1204499));

                b.Property<bool>(StringTable.Get(1284094)).HasColumnType(StringTable.Get(1204499));

                b.Property<string>(StringTable.Get(1282740)).HasColumnType(StringTable.Get(1207311));

                // TimeSpan? stores a duration, or NULL when the property has no value.
                b.Property<TimeSpan?>(StringTable.Get(1282711)).HasColumnType(StringTable.Get(1284143));

                b.Property<int>(StringTable.Get(1284953)).HasColumnType(StringTable.Get(1205652));

                b.Property<string>(StringTable.Get(1284896)).HasColumnType(StringTable.Get(1207311));

                b.Property<string>(StringTable.Get(1284700)).HasColumnType(StringTable.Get(1207311));

                b.Property<string>(StringTable.Get(1284756)).HasColumnType(StringTable.Get(1207311));

                b.Property<bool>(StringTable.Get(1279346)).HasColumnType(StringTable.Get(1204499));

                b.Property<bool>(StringTable.Get(1279051)).HasColumnType(StringTable.Get(1204499));

                b.Property<bool>(StringTable.Get(1279712)).HasColumnType(StringTable.Get(1204499));

                b.Property<bool>(StringTable.Get(1278923)).HasColumnType(StringTable.Get(1204499));

                b.Property<bool>(StringTable.Get(1278594)).HasColumnType(StringTable.Get(1204499));

                b.Property<bool>(StringTable.Get(1281460)).HasColumnType(StringTable.Get(1204499));

                b.Property<bool>(StringTable.Get(1281074)).HasColumnType(StringTable.Get(1204499));

                b.Property<string>(StringTable.Get(1281926)).HasColumnType(StringTable.Get(1207311));

                b.Property<bool>(StringTable.Get(1281570)).HasColumnType(StringTable.Get(1204499));

                b.Property<string>(StringTable.Get(1291603)).HasColumnType(StringTable.Get(1207311));

                b.Property<string>(StringTable.Get(1291581)).HasColumnType(StringTable.Get(1207311));

                b.Property<string>(StringTable.Get(1291525)).HasColumnType(StringTable.Get(1207311));

                b.Property<string>(StringTable.Get(1291436)).HasColumnType(StringTable.Get(1207311));

                b.HasKey(StringTable.Get(1211208));

                b.ToTable(StringTable.Get(1291451));
            });

            // Entity with a caller-supplied Guid key and a 64-bit long column among bool, string
            // and int columns. It takes part in a one-to-one relationship set later.
            modelBuilder.Entity(StringTable.Get(1051942), b =>
            {
                b.Property<Guid>(StringTable.Get(1292158)).HasColumnType(StringTable.Get(1292105));

                b.Property<bool>(StringTable.Get(1291862)).HasColumnType(StringTable.Get(1290558));

                b.Property<string>(StringTable.Get(1290785)).HasColumnType(StringTable.Get(1290766));

                b.Property<int>(StringTable.Get(1290780)).HasColumnType(StringTable.Get(1290896));

                b.Property<bool>(StringTable.Get(1293694)).HasColumnType(StringTable.Get(1290558));

                // long holds values up to 9,223,372,036,854,775,807, beyond the int columns' limit
                // of 2,147,483,647.
                b.Property<long>(StringTable.Get(1293636)).HasColumnType(StringTable.Get(1294302));

                b.Property<string>(StringTable.Get(1293896)).HasColumnType(StringTable.Get(1290766));

                b.Property<string>(StringTable.Get(1293880)).HasColumnType(StringTable.Get(1290766));

                b.Property<int>(StringTable.Get(1293826)).HasColumnType(StringTable.Get(1290896));

                b.HasKey(StringTable.Get(1292158));

                b.ToTable(StringTable.Get(1294050));
            });

            // Entity with a serial integer key, a string and a Guid under a unique index, so at
            // most one row may hold any given Guid. It takes part in a one-to-one relationship set
            // later.
            modelBuilder.Entity(StringTable.Get(1052448), b =>
            {
                b.Property<int>(StringTable.Get(1287239)).HasColumnType(StringTable.Get(1287254)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1288157)).HasColumnType(StringTable.Get(1286347));

                b.Property<Guid>(StringTable.Get(1286767)).HasColumnType(StringTable.Get(1286783));

                b.HasKey(StringTable.Get(1287239));

                // IsUnique turns the index into a constraint: inserting a second row with a Guid
                // already present fails with a unique-violation error.
                b.HasIndex(StringTable.Get(1286767))
                    .IsUnique();

                b.ToTable(StringTable.Get(1286732));
            });

            // Entity with a serial integer key, an int, an indexed Guid and a string. It has a
            // required, cascading relationship set later.
            modelBuilder.Entity(StringTable.Get(1050796), b =>
            {
                b.Property<int>(StringTable.Get(1290145)).HasColumnType(StringTable.Get(1288502)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<int>(StringTable.Get(1288693)).HasColumnType(StringTable.Get(1288502));

                b.Property<Guid>(StringTable.Get(1288668)).HasColumnType(StringTable.Get(1288378));

                b.Property<string>(StringTable.Get(1300031)).HasColumnType(StringTable.Get(1298861));

                b.HasKey(StringTable.Get(1290145));

                b.HasIndex(StringTable.Get(1288668));

                b.ToTable(StringTable.Get(1299175));
            });

            // Entity with a serial integer key, two nullable DateTime columns and an indexed Guid.
            // It has a required, cascading relationship set later.
            modelBuilder.Entity(StringTable.Get(1062905), b =>
            {
                b.Property<int>(StringTable.Get(1299162)).HasColumnType(StringTable.Get(1299154)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                // DateTime? lets the column stay NULL until a value is set.
                b.Property<DateTime?>(StringTable.Get(1302493)).HasColumnType(StringTable.Get(1300578));

                b.Property<Guid>(StringTable.Get(1300735)).HasColumnType(StringTable.Get(1300678));

                b.Property<DateTime?>(StringTable.Get(1301288)).HasColumnType(StringTable.Get(1300578));

                b.HasKey(StringTable.Get(1299162));

                b.HasIndex(StringTable.Get(1300735));

                b.ToTable(StringTable.Get(1301282));
            });

            // Entity with a serial integer key, an indexed int, a bool and a string. It is a
            // dependent through a cascading relationship and a principal through two navigations
            // in the final section.
            modelBuilder.Entity(StringTable.Get(1061339), b =>
            {
                b.Property<int>(StringTable.Get(1301252)).HasColumnType(StringTable.Get(1301279)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<int>(StringTable.Get(1301271)).HasColumnType(StringTable.Get(1301279));

                b.Property<bool>(StringTable.Get(1301208)).HasColumnType(StringTable.Get(1301156));

                b.Property<string>(StringTable.Get(1296248)).HasColumnType(StringTable.Get(1296211));

                b.HasKey(StringTable.Get(1301252));

                b.HasIndex(StringTable.Get(1301271));

                b.ToTable(StringTable.Get(1296061));
            });

            // Entity keyed by a Guid generated on add, with DateTime, string, Guid and int
            // columns, one Guid being indexed. Its required relationship has no collection on the
            // principal side.
            modelBuilder.Entity(StringTable.Get(1064435), b =>
            {
                b.Property<Guid>(StringTable.Get(1296027)).HasColumnType(StringTable.Get(1294701)).ValueGeneratedOnAdd();

                b.Property<DateTime>(StringTable.Get(1294355)).HasColumnType(StringTable.Get(1294591));

                b.Property<string>(StringTable.Get(1296777)).HasColumnType(StringTable.Get(1297275));

                b.Property<string>(StringTable.Get(1308078)).HasColumnType(StringTable.Get(1297275));

                b.Property<Guid>(StringTable.Get(1307764)).HasColumnType(StringTable.Get(1294701));

                b.Property<Guid>(StringTable.Get(1307649)).HasColumnType(StringTable.Get(1294701));

                b.Property<string>(StringTable.Get(1307859)).HasColumnType(StringTable.Get(1297275));

                b.Property<string>(StringTable.Get(1306975)).HasColumnType(StringTable.Get(1297275));

                b.Property<string>(StringTable.Get(1307130)).HasColumnType(StringTable.Get(1297275));

                b.Property<string>(StringTable.Get(1307008)).HasColumnType(StringTable.Get(1297275));

                b.Property<string>(StringTable.Get(1307478)).HasColumnType(StringTable.Get(1297275));

                b.Property<DateTime>(StringTable.Get(1310122)).HasColumnType(StringTable.Get(1294591));

                b.Property<Guid>(StringTable.Get(1310101)).HasColumnType(StringTable.Get(1294701));

                b.Property<int>(StringTable.Get(1309818)).HasColumnType(StringTable.Get(1308672));

                b.HasKey(StringTable.Get(1296027));

                b.HasIndex(StringTable.Get(1307764));

                b.ToTable(StringTable.Get(1308699));
            });

            // Entity with a serial integer key, many string and DateTime columns, a Guid, a double
            // and a bool. Besides the key it has an index on the key column itself and one on the
            // Guid, and four navigations are declared on it in the final section.
            modelBuilder.Entity(StringTable.Get(1064570), b =>
            {
                b.Property<int>(StringTable.Get(1309594)).HasColumnType(StringTable.Get(1304498)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1304461)).HasColumnType(StringTable.Get(1304469));

                b.Property<int>(StringTable.Get(1304186)).HasColumnType(StringTable.Get(1304498));

                b.Property<string>(StringTable.Get(1304066)).HasColumnType(StringTable.Get(1304469));

                b.Property<string>(StringTable.Get(1304090)).HasColumnType(StringTable.Get(1304469));

                b.Property<DateTime>(StringTable.Get(1302608)).HasColumnType(StringTable.Get(1302757));

                b.Property<string>(StringTable.Get(1303455)).HasColumnType(StringTable.Get(1304469));

                b.Property<string>(StringTable.Get(1305871)).HasColumnType(StringTable.Get(1304469));

                b.Property<string>(StringTable.Get(1305885)).HasColumnType(StringTable.Get(1304469));

                b.Property<string>(StringTable.Get(1306104)).HasColumnType(StringTable.Get(1304469));

                b.Property<bool>(StringTable.Get(1306170)).HasColumnType(StringTable.Get(1304821));

                b.Property<string>(StringTable.Get(1305214)).HasColumnType(StringTable.Get(1304469));

                b.Property<string>(StringTable.Get(1251284)).HasColumnType(StringTable.Get(1304469));

                b.Property<Guid>(StringTable.Get(1250963)).HasColumnType(StringTable.Get(1253329));

                b.Property<string>(StringTable.Get(1252917)).HasColumnType(StringTable.Get(1304469));

                b.Property<string>(StringTable.Get(1252894)).HasColumnType(StringTable.Get(1304469));

                b.Property<DateTime>(StringTable.Get(1253015)).HasColumnType(StringTable.Get(1302757));

                b.Property<DateTime>(StringTable.Get(1246669)).HasColumnType(StringTable.Get(1302757));

                b.Property<DateTime>(StringTable.Get(1246684)).HasColumnType(StringTable.Get(1302757));

                // double keeps about 15 to 17 significant digits, so it holds finer values than
                // the float columns elsewhere in this model.
                b.Property<double>(StringTable.Get(1246602)).HasColumnType(StringTable.Get(1246358));

                b.Property<string>(StringTable.Get(1247079)).HasColumnType(StringTable.Get(1304469));

                b.HasKey(StringTable.Get(1309594));

                b.HasIndex(StringTable.Get(1309594));

                b.HasIndex(StringTable.Get(1250963));

                b.ToTable(StringTable.Get(1245641));
            });

            // Entity with a serial integer key and an alternate key over a Guid and an int, each
            // of which also gets its own index. It has two required, cascading relationships set
            // later.
            modelBuilder.Entity(StringTable.Get(1063358), b =>
            {
                b.Property<int>(StringTable.Get(1245658)).HasColumnType(StringTable.Get(1245576)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1245273)).HasColumnType(StringTable.Get(1248487));

                b.Property<string>(StringTable.Get(1247264)).HasColumnType(StringTable.Get(1248487));

                b.Property<DateTime>(StringTable.Get(1248164)).HasColumnType(StringTable.Get(1247853));

                b.Property<double>(StringTable.Get(1258924)).HasColumnType(StringTable.Get(1259461));

                b.Property<Guid>(StringTable.Get(1257925)).HasColumnType(StringTable.Get(1261454));

                b.Property<int>(StringTable.Get(1259543)).HasColumnType(StringTable.Get(1245576));

                b.Property<string>(StringTable.Get(1259722)).HasColumnType(StringTable.Get(1248487));

                b.HasKey(StringTable.Get(1245658));

                // Alternate key over a Guid and an int: each pair must be unique. For example, (G,
                // 1) and (G, 2) may coexist, but a second (G, 1) is rejected. Neither value may
                // change once a tracked row is saved.
                b.HasAlternateKey(StringTable.Get(1257925), StringTable.Get(1259543));

                b.HasIndex(StringTable.Get(1257925));

                b.HasIndex(StringTable.Get(1259543));

                b.ToTable(StringTable.Get(1254475));
            });

            // Entity with a serial integer key and an alternate key over an int and a Guid, with a
            // separate index on the Guid. It has two required, cascading relationships set later.
            modelBuilder.Entity(StringTable.Get(1063885), b =>
            {
                b.Property<int>(StringTable.Get(1254443)).HasColumnType(StringTable.Get(1255024)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1253547)).HasColumnType(StringTable.Get(1256788));

                b.Property<string>(StringTable.Get(1256860)).HasColumnType(StringTable.Get(1256788));

                b.Property<DateTime>(StringTable.Get(1257396)).HasColumnType(StringTable.Get(1255921));

                b.Property<Guid>(StringTable.Get(1255834)).HasColumnType(StringTable.Get(1267131));

                b.Property<int>(StringTable.Get(1269741)).HasColumnType(StringTable.Get(1255024));

                b.HasKey(StringTable.Get(1254443));

                // The int comes first in this alternate key, so its unique index serves lookups by
                // the int. The Guid column needs the separate index below for lookups by Guid
                // alone.
                b.HasAlternateKey(StringTable.Get(1269741), StringTable.Get(1255834));

                b.HasIndex(StringTable.Get(1255834));

                b.ToTable(StringTable.Get(1269734));
            });

            // Entity with a serial integer key, a DateTime, a string, an indexed Guid and an
            // indexed int. Of its two relationships set later, one has no collection on the
            // principal side.
            modelBuilder.Entity(StringTable.Get(1063835), b =>
            {
                b.Property<int>(StringTable.Get(1269370)).HasColumnType(StringTable.Get(1269290)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<DateTime>(StringTable.Get(1268014)).HasColumnType(StringTable.Get(1267712));

                b.Property<string>(StringTable.Get(1268351)).HasColumnType(StringTable.Get(1262388));

                b.Property<Guid>(StringTable.Get(1262529)).HasColumnType(StringTable.Get(1262559));

                b.Property<int>(StringTable.Get(1262153)).HasColumnType(StringTable.Get(1269290));

                b.HasKey(StringTable.Get(1269370));

                b.HasIndex(StringTable.Get(1262529));

                b.HasIndex(StringTable.Get(1262153));

                b.ToTable(StringTable.Get(1264883));
            });

            // Entity with a serial integer key, a DateTime, three Guids (two indexed) and an
            // indexed int. It depends on principals through three required, cascading
            // relationships.
            modelBuilder.Entity(StringTable.Get(1057848), b =>
            {
                b.Property<int>(StringTable.Get(1263814)).HasColumnType(StringTable.Get(1264363)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<Guid>(StringTable.Get(1275262)).HasColumnType(StringTable.Get(1275227));

                b.Property<DateTime>(StringTable.Get(1275767)).HasColumnType(StringTable.Get(1273998));

                b.Property<Guid>(StringTable.Get(1277923)).HasColumnType(StringTable.Get(1275227));

                b.Property<Guid>(StringTable.Get(1276776)).HasColumnType(StringTable.Get(1275227));

                b.Property<int>(StringTable.Get(1276798)).HasColumnType(StringTable.Get(1264363));

                b.HasKey(StringTable.Get(1263814));

                b.HasIndex(StringTable.Get(1277923));

                b.HasIndex(StringTable.Get(1276776));

                b.HasIndex(StringTable.Get(1276798));

                b.ToTable(StringTable.Get(1276756));
            });

            // Entity keyed by a Guid generated on add, with ints, a Guid and a bool. A unique
            // index covers the Guid and int pair, and the int also has its own index.
            modelBuilder.Entity(StringTable.Get(1058022), b =>
            {
                b.Property<Guid>(StringTable.Get(1276889)).HasColumnType(StringTable.Get(1270719)).ValueGeneratedOnAdd();

                b.Property<int>(StringTable.Get(1272935)).HasColumnType(StringTable.Get(1272944));

                b.Property<Guid>(StringTable.Get(1272904)).HasColumnType(StringTable.Get(1270719));

                b.Property<bool>(StringTable.Get(1272899)).HasColumnType(StringTable.Get(1273447));

                b.Property<int>(StringTable.Get(1273471)).HasColumnType(StringTable.Get(1272944));

                b.HasKey(StringTable.Get(1276889));

                // Index on the int alone, because the unique index below starts with the Guid.
                b.HasIndex(StringTable.Get(1273471));

                // Unique index over a Guid and an int: the pair may occur once. For example, (G,
                // 5) twice is rejected while (G, 5) and (G, 6) are fine. Unlike an alternate key,
                // a unique index leaves these values changeable and cannot be the target of a
                // foreign key.
                b.HasIndex(StringTable.Get(1272904), StringTable.Get(1273471))
                    .IsUnique();

                b.ToTable(StringTable.Get(1273420));
            });

            // Entity with a serial integer key and string, DateTime, bool and int columns, with no
            // index or relationship of its own.
            modelBuilder.Entity(StringTable.Get(1058602), b =>
            {
                b.Property<int>(StringTable.Get(1273360)).HasColumnType(StringTable.Get(1272040)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1349094)).HasColumnType(StringTable.Get(1348660));

                b.Property<string>(StringTable.Get(1348617)).HasColumnType(StringTable.Get(1348660));

                b.Property<DateTime>(StringTable.Get(1348637)).HasColumnType(StringTable.Get(1349510));

                b.Property<DateTime>(StringTable.Get(1348569)).HasColumnType(StringTable.Get(1349510));

                b.Property<string>(StringTable.Get(1350285)).HasColumnType(StringTable.Get(1348660));

                b.Property<bool>(StringTable.Get(1344727)).HasColumnType(StringTable.Get(1343849));

                b.Property<bool>(StringTable.Get(1343818)).HasColumnType(StringTable.Get(1343849));

                b.Property<bool>(StringTable.Get(1347069)).HasColumnType(StringTable.Get(1343849));

                b.Property<string>(StringTable.Get(1346593)).HasColumnType(StringTable.Get(1348660));

                b.Property<string>(StringTable.Get(1346615)).HasColumnType(StringTable.Get(1348660));

                b.Property<int>(StringTable.Get(1346116)).HasColumnType(StringTable.Get(1272040));

                b.HasKey(StringTable.Get(1273360));

                b.ToTable(StringTable.Get(1356877));
            });

            // Entity with a serial integer key, two nullable doubles, an indexed Guid and a
            // string. It has a required, cascading relationship set later.
            modelBuilder.Entity(StringTable.Get(1057031), b =>
            {
                b.Property<int>(StringTable.Get(1357432)).HasColumnType(StringTable.Get(1357384)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                // double? allows NULL, so a missing value is kept apart from 0.
                b.Property<double?>(StringTable.Get(1355848)).HasColumnType(StringTable.Get(1355844));

                b.Property<Guid>(StringTable.Get(1356342)).HasColumnType(StringTable.Get(1359017));

                b.Property<string>(StringTable.Get(1359022)).HasColumnType(StringTable.Get(1359421));

                b.Property<double?>(StringTable.Get(1358786)).HasColumnType(StringTable.Get(1355844));

                b.HasKey(StringTable.Get(1357432));

                b.HasIndex(StringTable.Get(1356342));

                b.ToTable(StringTable.Get(1358763));
            });

            // Entity with a serial integer key, three indexed string columns, DateTime and int
            // columns. Its three relationships set later are all optional.
            modelBuilder.Entity(StringTable.Get(1056868), b =>
            {
                b.Property<int>(StringTable.Get(1358400)).HasColumnType(StringTable.Get(1353180)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1353487)).HasColumnType(StringTable.Get(1353488));

                b.Property<DateTime>(StringTable.Get(1351955)).HasColumnType(StringTable.Get(1352179));

                b.Property<DateTime>(StringTable.Get(1351775)).HasColumnType(StringTable.Get(1352179));

                b.Property<string>(StringTable.Get(1355212)).HasColumnType(StringTable.Get(1353488));

                b.Property<int>(StringTable.Get(1355227)).HasColumnType(StringTable.Get(1353180));

                b.Property<string>(StringTable.Get(1355155)).HasColumnType(StringTable.Get(1353488));

                b.Property<int>(StringTable.Get(1355600)).HasColumnType(StringTable.Get(1353180));

                b.Property<string>(StringTable.Get(1353983)).HasColumnType(StringTable.Get(1353488));

                b.Property<string>(StringTable.Get(1354373)).HasColumnType(StringTable.Get(1353488));

                b.HasKey(StringTable.Get(1358400));

                b.HasIndex(StringTable.Get(1353487));

                b.HasIndex(StringTable.Get(1355155));

                b.HasIndex(StringTable.Get(1354373));

                b.ToTable(StringTable.Get(1354391));
            });

            // Base entity of a table-per-hierarchy mapping. It has a string key, a concurrency
            // token, a required discriminator of at most 21 characters, and two 256-character
            // strings, one of them under a named unique index.
            modelBuilder.Entity(StringTable.Get(1060128), b =>
            {
                b.Property<string>(StringTable.Get(1365607)).HasColumnType(StringTable.Get(1364274));

                // Concurrency token on an unbounded string: EF Core checks its original value on
                // every update and delete of the row, and a mismatch makes SaveChanges throw
                // DbUpdateConcurrencyException.
                b.Property<string>(StringTable.Get(1364225)).HasColumnType(StringTable.Get(1364274))
                    .IsConcurrencyToken();

                // Discriminator column: required and limited to 21 characters. EF Core reads it to
                // decide which CLR type to build for each row.
                b.Property<string>(StringTable.Get(1364242)).HasColumnType(StringTable.Get(1367484))
                    .IsRequired(true)
                    .HasMaxLength(21);

                b.Property<string>(StringTable.Get(1366299)).HasColumnType(StringTable.Get(1366511))
                    .HasMaxLength(256);

                b.Property<string>(StringTable.Get(1366112)).HasColumnType(StringTable.Get(1366511))
                    .HasMaxLength(256);

                b.HasKey(StringTable.Get(1365607));

                // A named unique index on a 256-character column: two rows may not share a
                // non-null value there.
                b.HasIndex(StringTable.Get(1366112))
                    .IsUnique()
                    .HasDatabaseName(StringTable.Get(1361153));

                // The null schema argument maps the shared table to the default schema.
                b.ToTable(StringTable.Get(1360582), (string)null);

                // Rows of the base type itself store this looked-up value in the discriminator
                // column. The derived type declared later stores its own value. A row whose
                // discriminator matches no type in the hierarchy cannot be turned into an entity,
                // and EF Core throws when reading it.
                b.HasDiscriminator<string>(StringTable.Get(1364242))
                    .HasValue(StringTable.Get(1360533));

                // Table-per-hierarchy: the base type and its derived types share one table.
                // Properties found only on a derived type become extra columns that stay NULL for
                // rows of other types.
                b.UseTphMappingStrategy();
            });

            // Entity with a serial integer key, two optional strings and a required, indexed
            // string. It has a required, cascading relationship set later with no navigation on
            // either side.
            modelBuilder.Entity(StringTable.Get(1060819), b =>
            {
                b.Property<int>(StringTable.Get(1363258)).HasColumnType(StringTable.Get(1363201)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1363225)).HasColumnType(StringTable.Get(1363439));

                b.Property<string>(StringTable.Get(1363428)).HasColumnType(StringTable.Get(1363439));

                // Required string, mapped NOT NULL; the index below covers it.
                b.Property<string>(StringTable.Get(1363455)).HasColumnType(StringTable.Get(1363439))
                    .IsRequired(true);

                b.HasKey(StringTable.Get(1363258));

                b.HasIndex(StringTable.Get(1363455));

                b.ToTable(StringTable.Get(1363839), (string)null);
            });

            // Entity with the same shape as the one before it: a serial key, two optional strings
            // and a required, indexed string. It has a cascading relationship with no navigations.
            modelBuilder.Entity(StringTable.Get(1060417), b =>
            {
                b.Property<int>(StringTable.Get(1363793)).HasColumnType(StringTable.Get(1363726)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1363586)).HasColumnType(StringTable.Get(1362054));

                b.Property<string>(StringTable.Get(1362066)).HasColumnType(StringTable.Get(1362054));

                b.Property<string>(StringTable.Get(1373613)).HasColumnType(StringTable.Get(1362054))
                    .IsRequired(true);

                b.HasKey(StringTable.Get(1363793));

                b.HasIndex(StringTable.Get(1373613));

                b.ToTable(StringTable.Get(1372512), (string)null);
            });

            // Entity whose primary key is two strings with no value generation, so callers supply
            // both parts. It has an optional string and a required, indexed string, and a
            // cascading relationship set later.
            modelBuilder.Entity(StringTable.Get(1060359), b =>
            {
                b.Property<string>(StringTable.Get(1372489)).HasColumnType(StringTable.Get(1372308));

                b.Property<string>(StringTable.Get(1372943)).HasColumnType(StringTable.Get(1372308));

                b.Property<string>(StringTable.Get(1375329)).HasColumnType(StringTable.Get(1372308));

                b.Property<string>(StringTable.Get(1374683)).HasColumnType(StringTable.Get(1372308))
                    .IsRequired(true);

                // Composite key of two strings: each pair may occur once, and neither part may be
                // NULL.
                b.HasKey(StringTable.Get(1372489), StringTable.Get(1372943));

                b.HasIndex(StringTable.Get(1374683));

                b.ToTable(StringTable.Get(1374630), (string)null);
            });

            // Entity consisting only of a two-string composite key, with a separate index on its
            // second part. Each row depends on two principals through cascading relationships.
            modelBuilder.Entity(StringTable.Get(1059032), b =>
            {
                b.Property<string>(StringTable.Get(1374314)).HasColumnType(StringTable.Get(1374334));

                b.Property<string>(StringTable.Get(1374900)).HasColumnType(StringTable.Get(1374334));

                b.HasKey(StringTable.Get(1374314), StringTable.Get(1374900));

                // The key's index starts with the first column, so lookups by the second string
                // alone use this index.
                b.HasIndex(StringTable.Get(1374900));

                b.ToTable(StringTable.Get(1369963), (string)null);
            });

            // Entity with a three-string composite key and one more string column. It has a
            // cascading relationship set later and no index beyond the key.
            modelBuilder.Entity(StringTable.Get(1058950), b =>
            {
                b.Property<string>(StringTable.Get(1369930)).HasColumnType(StringTable.Get(1368900));

                b.Property<string>(StringTable.Get(1368875)).HasColumnType(StringTable.Get(1368900));

                b.Property<string>(StringTable.Get(1371973)).HasColumnType(StringTable.Get(1368900));

                b.Property<string>(StringTable.Get(1371946)).HasColumnType(StringTable.Get(1368900));

                // Three-part key: a row is a duplicate only when all three strings repeat an
                // existing row.
                b.HasKey(StringTable.Get(1369930), StringTable.Get(1368875), StringTable.Get(1371973));

                b.ToTable(StringTable.Get(1370419), (string)null);
            });

            // Entity keyed by a Guid generated on add, with an indexed Guid, an int and another
            // Guid. Its required relationship has no collection on the principal side.
            modelBuilder.Entity(StringTable.Get(1059636), b =>
            {
                b.Property<Guid>(StringTable.Get(1370939)).HasColumnType(StringTable.Get(1370888)).ValueGeneratedOnAdd();

                b.Property<Guid>(StringTable.Get(1316107)).HasColumnType(StringTable.Get(1370888));

                b.Property<int>(StringTable.Get(1316326)).HasColumnType(StringTable.Get(1316298));

                b.Property<Guid>(StringTable.Get(1316290)).HasColumnType(StringTable.Get(1370888));

                b.HasKey(StringTable.Get(1370939));

                b.HasIndex(StringTable.Get(1316107));

                b.ToTable(StringTable.Get(1318088));
            });

            // Entity keyed by a Guid generated on add, with two string columns and no index or
            // relationship.
            modelBuilder.Entity(StringTable.Get(1070499), b =>
            {
                b.Property<Guid>(StringTable.Get(1317490)).HasColumnType(StringTable.Get(1312215)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(1311154)).HasColumnType(StringTable.Get(1310801));

                b.Property<string>(StringTable.Get(1311253)).HasColumnType(StringTable.Get(1310801));

                b.HasKey(StringTable.Get(1317490));

                b.ToTable(StringTable.Get(1313998));
            });

            // Entity with a serial integer key, two strings and a bool, with no index or
            // relationship.
            modelBuilder.Entity(StringTable.Get(1070626), b =>
            {
                b.Property<int>(StringTable.Get(1314000)).HasColumnType(StringTable.Get(1313962)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1312917)).HasColumnType(StringTable.Get(1324545));

                b.Property<bool>(StringTable.Get(1323393)).HasColumnType(StringTable.Get(1323419));

                b.Property<string>(StringTable.Get(1323411)).HasColumnType(StringTable.Get(1324545));

                b.HasKey(StringTable.Get(1314000));

                b.ToTable(StringTable.Get(1323415));
            });

            // Entity with a serial integer key, an indexed string and an indexed int. Of its two
            // relationships set later, the first is optional and the second is required and
            // cascading.
            modelBuilder.Entity(StringTable.Get(1071453), b =>
            {
                b.Property<int>(StringTable.Get(1323229)).HasColumnType(StringTable.Get(1323137)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1326225)).HasColumnType(StringTable.Get(1325109));

                b.Property<int>(StringTable.Get(1319927)).HasColumnType(StringTable.Get(1323137));

                b.HasKey(StringTable.Get(1323229));

                b.HasIndex(StringTable.Get(1326225));

                b.HasIndex(StringTable.Get(1319927));

                b.ToTable(StringTable.Get(1319856));
            });

            // Entity keyed by a Guid generated on add, with a bool, two DateTimes, an indexed Guid
            // and a string. It has a required, cascading relationship set later.
            modelBuilder.Entity(StringTable.Get(1071710), b =>
            {
                b.Property<Guid>(StringTable.Get(1322096)).HasColumnType(StringTable.Get(1322062)).ValueGeneratedOnAdd();

                b.Property<bool>(StringTable.Get(1322983)).HasColumnType(StringTable.Get(1332564));

                b.Property<DateTime>(StringTable.Get(1332763)).HasColumnType(StringTable.Get(1331497));

                b.Property<DateTime>(StringTable.Get(1331879)).HasColumnType(StringTable.Get(1331497));

                b.Property<Guid>(StringTable.Get(1328514)).HasColumnType(StringTable.Get(1322062));

                b.Property<string>(StringTable.Get(1328115)).HasColumnType(StringTable.Get(1331136));

                b.HasKey(StringTable.Get(1322096));

                b.HasIndex(StringTable.Get(1328514));

                b.ToTable(StringTable.Get(1341027));
            });

            // Entity with a serial integer key, an int, an indexed string and an indexed Guid. Of
            // its two relationships set later, the first is optional and the second is required
            // and cascading.
            modelBuilder.Entity(StringTable.Get(1071641), b =>
            {
                b.Property<int>(StringTable.Get(1340993)).HasColumnType(StringTable.Get(1340971)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<int>(StringTable.Get(1341131)).HasColumnType(StringTable.Get(1340971));

                b.Property<string>(StringTable.Get(1339716)).HasColumnType(StringTable.Get(1342824));

                b.Property<Guid>(StringTable.Get(1342771)).HasColumnType(StringTable.Get(1341797));

                b.HasKey(StringTable.Get(1340993));

                b.HasIndex(StringTable.Get(1339716));

                b.HasIndex(StringTable.Get(1342771));

                b.ToTable(StringTable.Get(1341762));
            });

            // Entity keyed by a Guid generated on add, with four ints, an indexed Guid and a bool.
            // It has a required, cascading relationship set later.
            modelBuilder.Entity(StringTable.Get(1071813), b =>
            {
                b.Property<Guid>(StringTable.Get(1341729)).HasColumnType(StringTable.Get(1341703)).ValueGeneratedOnAdd();

                b.Property<int>(StringTable.Get(1341928)).HasColumnType(StringTable.Get(1342413));

                b.Property<int>(StringTable.Get(1336285)).HasColumnType(StringTable.Get(1342413));

                b.Property<int>(StringTable.Get(1338996)).HasColumnType(StringTable.Get(1342413));

                b.Property<int>(StringTable.Get(1338945)).HasColumnType(StringTable.Get(1342413));

                b.Property<Guid>(StringTable.Get(1337462)).HasColumnType(StringTable.Get(1341703));

                b.Property<bool>(StringTable.Get(1338268)).HasColumnType(StringTable.Get(1414934));

                b.HasKey(StringTable.Get(1341729));

                b.HasIndex(StringTable.Get(1337462));

                b.ToTable(StringTable.Get(1415055));
            });

            // Entity with a serial integer key, a string and an indexed int. It has a required,
            // cascading relationship set later.
            modelBuilder.Entity(StringTable.Get(1071760), b =>
            {
                b.Property<int>(StringTable.Get(1413730)).HasColumnType(StringTable.Get(1416219)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1416429)).HasColumnType(StringTable.Get(1416387));

                b.Property<int>(StringTable.Get(1416411)).HasColumnType(StringTable.Get(1416219));

                b.HasKey(StringTable.Get(1413730));

                b.HasIndex(StringTable.Get(1416411));

                b.ToTable(StringTable.Get(1417005));
            });

            // Entity with a serial integer key, string, DateTime, double and int columns, one int
            // being indexed. It has a required, cascading relationship set later.
            modelBuilder.Entity(StringTable.Get(1066301), b =>
            {
                b.Property<int>(StringTable.Get(1415472)).HasColumnType(StringTable.Get(1415435)).ValueGeneratedOnAdd()
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(1415451)).HasColumnType(StringTable.Get(1410137));

                b.Property<DateTime>(StringTable.Get(1412152)).HasColumnType(StringTable.Get(1413013));

                b.Property<string>(StringTable.Get(1412672)).HasColumnType(StringTable.Get(1410137));

                b.Property<double>(StringTable.Get(1411227)).HasColumnType(StringTable.Get(1412079));

                b.Property<int>(StringTable.Get(1422423)).HasColumnType(StringTable.Get(1415435));

                b.Property<int>(StringTable.Get(1422914)).HasColumnType(StringTable.Get(1415435));

                b.HasKey(StringTable.Get(1415472));

                b.HasIndex(StringTable.Get(1422423));

                b.ToTable(StringTable.Get(1422888));
            });

            modelBuilder.Entity(StringTable.Get(1069047), b =>
            {
                // HasBaseType places this entity in its base type's hierarchy. It declares no key
                // or table, because both come from the base type. Under table-per-hierarchy its
                // two properties become columns of the shared table that must allow NULL, even the
                // bool, since rows of other types leave them empty.
                b.HasBaseType(StringTable.Get(1422849));

                b.Property<string>(StringTable.Get(1424886)).HasColumnType(StringTable.Get(1425070));

                b.Property<bool>(StringTable.Get(1425059)).HasColumnType(StringTable.Get(1424374));

                // Rows of this derived type carry this looked-up value in the discriminator
                // column, which is how EF Core tells them apart from base-type rows.
                b.HasDiscriminator().HasValue((object)StringTable.Get(1417517));
            });

            // This second pass over the entities adds foreign keys. Each HasOne names the
            // principal type and this side's navigation, WithMany names the principal's
            // collection, and HasForeignKey names the property holding the key.
            modelBuilder.Entity(StringTable.Get(1111637), b =>
            {
                // Required and cascading: a row cannot be saved without its principal, and
                // deleting the principal deletes these rows as well, both among tracked entities
                // and in the database.
                b.HasOne(StringTable.Get(1417693), StringTable.Get(1417316)).WithMany(StringTable.Get(1417880)).HasForeignKey(StringTable.Get(1420476)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                // Navigation() keeps the navigation configured by HasOne in the model, even though
                // no extra settings are applied to it here.
                b.Navigation(StringTable.Get(1417316));
            });

            modelBuilder.Entity(StringTable.Get(1111568), b =>
            {
                // Required, cascading link to a principal: each row must reference one, and it is
                // removed when that principal is deleted.
                b.HasOne(StringTable.Get(1420200), StringTable.Get(1431213)).WithMany(StringTable.Get(1429870)).HasForeignKey(StringTable.Get(1429872)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1431213));
            });

            modelBuilder.Entity(StringTable.Get(1110304), b =>
            {
                // HasOne without IsRequired or OnDelete makes an optional relationship, so its
                // foreign key may be NULL. The default delete behaviour for optional
                // relationships, ClientSetNull, sets the key to NULL on tracked dependents instead
                // of deleting them. Dependents not loaded into the context keep their key, so the
                // database rejects deleting the principal while they still point at it.
                b.HasOne(StringTable.Get(1429839), StringTable.Get(1429811)).WithMany(StringTable.Get(1430205)).HasForeignKey(StringTable.Get(1432602));

                // These three optional relationships use the same inverse collection name on their
                // principals. Each HasOne names its principal through its own lookup.
                b.HasOne(StringTable.Get(1432593), StringTable.Get(1432115)).WithMany(StringTable.Get(1430205)).HasForeignKey(StringTable.Get(1432093));

                b.HasOne(StringTable.Get(1426806), StringTable.Get(1425669)).WithMany(StringTable.Get(1430205)).HasForeignKey(StringTable.Get(1426082));

                b.Navigation(StringTable.Get(1429811));

                b.Navigation(StringTable.Get(1432115));

                b.Navigation(StringTable.Get(1425669));
            });

            modelBuilder.Entity(StringTable.Get(1111020), b =>
            {
                // Required and cascading, like most relationships in this model: deleting the
                // principal removes the dependent rows in the same operation.
                b.HasOne(StringTable.Get(1427833), StringTable.Get(1428389)).WithMany(StringTable.Get(1437882)).HasForeignKey(StringTable.Get(1440261)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1428389));
            });

            modelBuilder.Entity(StringTable.Get(1113700), b =>
            {
                // WithMany() with no argument leaves the principal without a collection back to
                // this entity. The relationship is still required and cascading.
                b.HasOne(StringTable.Get(1440477), StringTable.Get(1440400)).WithMany().HasForeignKey(StringTable.Get(1434972)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1440400));
            });

            modelBuilder.Entity(StringTable.Get(1112898), b =>
            {
                // Required, cascading relationship with a collection on the principal and a
                // reference on this side.
                b.HasOne(StringTable.Get(1435497), StringTable.Get(1435603)).WithMany(StringTable.Get(1433656)).HasForeignKey(StringTable.Get(1437094)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1435603));
            });

            modelBuilder.Entity(StringTable.Get(1112863), b =>
            {
                // This entity is the dependent here and, in the final section, a principal with
                // three navigations of its own, so a cascade can continue to its dependents in
                // turn.
                b.HasOne(StringTable.Get(1436100), StringTable.Get(1436637)).WithMany(StringTable.Get(1436605)).HasForeignKey(StringTable.Get(1436550)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1436637));
            });

            modelBuilder.Entity(StringTable.Get(1053173), b =>
            {
                // Passing null as the navigation name means this entity has no reference to its
                // principal; only the principal's collection and the foreign key describe the
                // link.
                b.HasOne(StringTable.Get(1381705), null).WithMany(StringTable.Get(1381522)).HasForeignKey(StringTable.Get(1382264)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            });

            modelBuilder.Entity(StringTable.Get(1053482), b =>
            {
                // Both relationships here cascade, so deleting either principal removes the rows
                // pointing at it. A row exists only while both of its principals exist.
                b.HasOne(StringTable.Get(1382271), StringTable.Get(1380402)).WithMany(StringTable.Get(1381143)).HasForeignKey(StringTable.Get(1383923)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.HasOne(StringTable.Get(1383552), StringTable.Get(1384263)).WithMany(StringTable.Get(1384012)).HasForeignKey(StringTable.Get(1383297)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1384263));

                b.Navigation(StringTable.Get(1380402));
            });

            modelBuilder.Entity(StringTable.Get(1053407), b =>
            {
                // No navigation on this side; the principal still reaches these rows through its
                // collection, and deleting it cascades.
                b.HasOne(StringTable.Get(1377740), null).WithMany(StringTable.Get(1377667)).HasForeignKey(StringTable.Get(1377401)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            });

            modelBuilder.Entity(StringTable.Get(1055768), b =>
            {
                b.HasOne(StringTable.Get(1377353), StringTable.Get(1378179)).WithMany(StringTable.Get(1378200)).HasForeignKey(StringTable.Get(1377898)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1378179));
            });

            modelBuilder.Entity(StringTable.Get(1056315), b =>
            {
                // Required, cascading relationship on an entity that is also principal to seven
                // navigations declared in the final section.
                b.HasOne(StringTable.Get(1377876), StringTable.Get(1376549)).WithMany(StringTable.Get(1376533)).HasForeignKey(StringTable.Get(1376751)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1376549));
            });

            modelBuilder.Entity(StringTable.Get(1055692), b =>
            {
                b.HasOne(StringTable.Get(1376415), StringTable.Get(1377104)).WithMany(StringTable.Get(1376972)).HasForeignKey(StringTable.Get(1379413)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1377104));
            });

            modelBuilder.Entity(StringTable.Get(1055345), b =>
            {
                // Optional relationship with no OnDelete, so its foreign key may be NULL and
                // deleting the principal does not cascade. The next relationship on this entity is
                // required and cascading.
                b.HasOne(StringTable.Get(1379516), StringTable.Get(1379973)).WithMany().HasForeignKey(StringTable.Get(1389691));

                b.HasOne(StringTable.Get(1389642), StringTable.Get(1390369)).WithMany().HasForeignKey(StringTable.Get(1390582)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1379973));

                b.Navigation(StringTable.Get(1390369));
            });

            modelBuilder.Entity(StringTable.Get(1055287), b =>
            {
                // Both relationships on this entity share one inverse collection name and both
                // cascade, so either principal's deletion removes the row.
                b.HasOne(StringTable.Get(1388859), StringTable.Get(1389150)).WithMany(StringTable.Get(1389089)).HasForeignKey(StringTable.Get(1390870)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.HasOne(StringTable.Get(1390983), StringTable.Get(1390791)).WithMany(StringTable.Get(1389089)).HasForeignKey(StringTable.Get(1385873)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1389150));

                b.Navigation(StringTable.Get(1390791));
            });

            modelBuilder.Entity(StringTable.Get(1049941), b =>
            {
                // DeleteBehavior.Restrict: deleting this principal while rows still reference it
                // fails instead of removing them. For tracked dependents, EF Core throws before
                // sending the delete. Since the other relationship on this entity cascades, such a
                // row goes away only through that cascade or when deleted directly.
                b.HasOne(StringTable.Get(1385576), StringTable.Get(1386364)).WithMany(StringTable.Get(1386317)).HasForeignKey(StringTable.Get(1386429)).OnDelete(DeleteBehavior.Restrict).IsRequired(true);

                // Cascading relationship on the same entity, sharing the inverse collection name
                // used by the restricted one above.
                b.HasOne(StringTable.Get(1384790), StringTable.Get(1384953)).WithMany(StringTable.Get(1386317)).HasForeignKey(StringTable.Get(1384951)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1386364));

                b.Navigation(StringTable.Get(1384953));
            });

            modelBuilder.Entity(StringTable.Get(1048928), b =>
            {
                b.HasOne(StringTable.Get(1384914), StringTable.Get(1384863)).WithMany(StringTable.Get(1384552)).HasForeignKey(StringTable.Get(1385196)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1384863));
            });

            modelBuilder.Entity(StringTable.Get(1048819), b =>
            {
                // One-to-one: WithOne names the inverse reference, and the two-argument
                // HasForeignKey names the dependent entity type first and its foreign-key property
                // second, because either side could hold the key. The dependent row is deleted
                // with its principal.
                b.HasOne(StringTable.Get(1385156), StringTable.Get(1385113)).WithOne(StringTable.Get(1385111)).HasForeignKey(StringTable.Get(1387849), StringTable.Get(1387777)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1385113));
            });

            modelBuilder.Entity(StringTable.Get(1049242), b =>
            {
                // Another required one-to-one with cascading delete, with the dependent type and
                // key property named in HasForeignKey.
                b.HasOne(StringTable.Get(1387780), StringTable.Get(1387972)).WithOne(StringTable.Get(1388392)).HasForeignKey(StringTable.Get(1388151), StringTable.Get(1386998)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1387972));
            });

            modelBuilder.Entity(StringTable.Get(1051942), b =>
            {
                // Required one-to-one with cascading delete; the dependent type named in
                // HasForeignKey holds the foreign key.
                b.HasOne(StringTable.Get(1386930), StringTable.Get(1386571)).WithOne(StringTable.Get(1387394)).HasForeignKey(StringTable.Get(1387108), StringTable.Get(1387017)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1386571));
            });

            modelBuilder.Entity(StringTable.Get(1052448), b =>
            {
                // Required one-to-one with cascading delete. A one-to-one foreign key admits at
                // most one dependent per principal.
                b.HasOne(StringTable.Get(1387039), StringTable.Get(1398154)).WithOne(StringTable.Get(1397882)).HasForeignKey(StringTable.Get(1397854), StringTable.Get(1397939)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1398154));
            });

            modelBuilder.Entity(StringTable.Get(1050796), b =>
            {
                // Required, cascading relationship with a collection on the principal side.
                b.HasOne(StringTable.Get(1397891), StringTable.Get(1398599)).WithMany(StringTable.Get(1398668)).HasForeignKey(StringTable.Get(1397133)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1398599));
            });

            modelBuilder.Entity(StringTable.Get(1062905), b =>
            {
                // Required, cascading relationship; the dependent's nullable DateTime columns play
                // no part in it.
                b.HasOne(StringTable.Get(1396891), StringTable.Get(1400264)).WithMany(StringTable.Get(1399944)).HasForeignKey(StringTable.Get(1398983)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1400264));
            });

            modelBuilder.Entity(StringTable.Get(1061339), b =>
            {
                // This entity is a dependent here and a principal through two navigations in the
                // final section.
                b.HasOne(StringTable.Get(1398944), StringTable.Get(1398933)).WithMany(StringTable.Get(1399689)).HasForeignKey(StringTable.Get(1393679)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1398933));
            });

            modelBuilder.Entity(StringTable.Get(1064435), b =>
            {
                // Required, cascading relationship with no collection on the principal
                // (WithMany()).
                b.HasOne(StringTable.Get(1393681), StringTable.Get(1394489)).WithMany().HasForeignKey(StringTable.Get(1394678)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1394489));
            });

            modelBuilder.Entity(StringTable.Get(1064570), b =>
            {
                // Required, cascading relationship; this entity is also principal to four
                // navigations in the final section.
                b.HasOne(StringTable.Get(1393521), StringTable.Get(1393463)).WithMany(StringTable.Get(1393270)).HasForeignKey(StringTable.Get(1396559)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1393463));
            });

            modelBuilder.Entity(StringTable.Get(1063358), b =>
            {
                // Two required, cascading relationships sharing one inverse collection name. A row
                // is removed when either principal is deleted.
                b.HasOne(StringTable.Get(1396564), StringTable.Get(1396641)).WithMany(StringTable.Get(1396666)).HasForeignKey(StringTable.Get(1395632)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.HasOne(StringTable.Get(1395289), StringTable.Get(1406721)).WithMany(StringTable.Get(1396666)).HasForeignKey(StringTable.Get(1406737)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1396641));

                b.Navigation(StringTable.Get(1406721));
            });

            modelBuilder.Entity(StringTable.Get(1063885), b =>
            {
                // Two required, cascading relationships, each with its own inverse collection.
                b.HasOne(StringTable.Get(1406958), StringTable.Get(1406893)).WithMany(StringTable.Get(1406669)).HasForeignKey(StringTable.Get(1405506)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.HasOne(StringTable.Get(1405676), StringTable.Get(1405607)).WithMany(StringTable.Get(1405630)).HasForeignKey(StringTable.Get(1405592)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1406893));

                b.Navigation(StringTable.Get(1405607));
            });

            modelBuilder.Entity(StringTable.Get(1063835), b =>
            {
                // The first relationship has no collection on the principal side and the second
                // has one. Both are required and cascade.
                b.HasOne(StringTable.Get(1408312), StringTable.Get(1408252)).WithMany().HasForeignKey(StringTable.Get(1407312)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.HasOne(StringTable.Get(1407275), StringTable.Get(1407201)).WithMany(StringTable.Get(1407726)).HasForeignKey(StringTable.Get(1402340)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1408252));

                b.Navigation(StringTable.Get(1407201));
            });

            modelBuilder.Entity(StringTable.Get(1057848), b =>
            {
                // Three required, cascading relationships sharing one inverse collection name.
                // Deleting any of the three principals deletes the rows that reference it.
                b.HasOne(StringTable.Get(1402637), StringTable.Get(1402764)).WithMany(StringTable.Get(1400976)).HasForeignKey(StringTable.Get(1401679)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.HasOne(StringTable.Get(1401682), StringTable.Get(1404162)).WithMany(StringTable.Get(1400976)).HasForeignKey(StringTable.Get(1404180)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.HasOne(StringTable.Get(1404378), StringTable.Get(1404302)).WithMany(StringTable.Get(1400976)).HasForeignKey(StringTable.Get(1403408)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1402764));

                b.Navigation(StringTable.Get(1404162));

                b.Navigation(StringTable.Get(1404302));
            });

            modelBuilder.Entity(StringTable.Get(1058022), b =>
            {
                // Two required, cascading relationships with the same inverse collection name.
                b.HasOne(StringTable.Get(1479964), StringTable.Get(1480128)).WithMany(StringTable.Get(1480280)).HasForeignKey(StringTable.Get(1480223)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.HasOne(StringTable.Get(1480372), StringTable.Get(1478774)).WithMany(StringTable.Get(1480280)).HasForeignKey(StringTable.Get(1479663)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1480128));

                b.Navigation(StringTable.Get(1478774));
            });

            modelBuilder.Entity(StringTable.Get(1057031), b =>
            {
                // Required, cascading relationship with a collection on the principal side.
                b.HasOne(StringTable.Get(1479625), StringTable.Get(1479274)).WithMany(StringTable.Get(1479288)).HasForeignKey(StringTable.Get(1479240)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1479274));
            });

            modelBuilder.Entity(StringTable.Get(1056868), b =>
            {
                // Three optional relationships. The first and third name their principal type
                // through the same lookup, so this entity can reference that type twice, through
                // different foreign keys, each with its own navigation. None has a collection on
                // the principal side.
                b.HasOne(StringTable.Get(1481988), StringTable.Get(1482438)).WithMany().HasForeignKey(StringTable.Get(1480825));

                b.HasOne(StringTable.Get(1480797), StringTable.Get(1481427)).WithMany().HasForeignKey(StringTable.Get(1481384));

                b.HasOne(StringTable.Get(1481988), StringTable.Get(1481395)).WithMany().HasForeignKey(StringTable.Get(1475908));

                b.Navigation(StringTable.Get(1482438));

                b.Navigation(StringTable.Get(1481427));

                b.Navigation(StringTable.Get(1481395));
            });

            modelBuilder.Entity(StringTable.Get(1060819), b =>
            {
                // No navigation on either side: the relationship exists only as a required foreign
                // key with cascading delete, so deleting the principal still removes these rows.
                b.HasOne(StringTable.Get(1475840), null).WithMany().HasForeignKey(StringTable.Get(1476505)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            });

            modelBuilder.Entity(StringTable.Get(1060417), b =>
            {
                // Same shape as the one above: a required foreign key, cascading delete, and no
                // navigations.
                b.HasOne(StringTable.Get(1475146), null).WithMany().HasForeignKey(StringTable.Get(1478316)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            });

            modelBuilder.Entity(StringTable.Get(1060359), b =>
            {
                // Required, cascading relationship without navigations. The foreign key is the
                // required, indexed string declared in this entity's block above.
                b.HasOne(StringTable.Get(1477123), null).WithMany().HasForeignKey(StringTable.Get(1486961)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            });

            modelBuilder.Entity(StringTable.Get(1059032), b =>
            {
                // Two required cascades without navigations: a row here disappears when either
                // principal is deleted.
                b.HasOne(StringTable.Get(1487057), null).WithMany().HasForeignKey(StringTable.Get(1487446)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.HasOne(StringTable.Get(1487588), null).WithMany().HasForeignKey(StringTable.Get(1490005)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            });

            modelBuilder.Entity(StringTable.Get(1058950), b =>
            {
                // Required, cascading relationship without navigations on the entity with the
                // three-part string key.
                b.HasOne(StringTable.Get(1490174), null).WithMany().HasForeignKey(StringTable.Get(1489293)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            });

            modelBuilder.Entity(StringTable.Get(1059636), b =>
            {
                // Required, cascading relationship with a reference on this side and no collection
                // on the principal.
                b.HasOne(StringTable.Get(1489497), StringTable.Get(1484127)).WithMany().HasForeignKey(StringTable.Get(1484514)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1484127));
            });

            modelBuilder.Entity(StringTable.Get(1071453), b =>
            {
                // An optional relationship followed by a required, cascading one. Neither
                // principal has a collection back to this entity.
                b.HasOne(StringTable.Get(1484534), StringTable.Get(1483431)).WithMany().HasForeignKey(StringTable.Get(1483447));

                b.HasOne(StringTable.Get(1483417), StringTable.Get(1486158)).WithMany().HasForeignKey(StringTable.Get(1486165)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1483431));

                b.Navigation(StringTable.Get(1486158));
            });

            modelBuilder.Entity(StringTable.Get(1071710), b =>
            {
                // Required, cascading relationship with a collection on the principal side.
                b.HasOne(StringTable.Get(1485827), StringTable.Get(1485984)).WithMany(StringTable.Get(1486014)).HasForeignKey(StringTable.Get(1484971)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1485984));
            });

            modelBuilder.Entity(StringTable.Get(1071641), b =>
            {
                // Optional first relationship, required and cascading second; neither principal
                // has a collection back to this entity.
                b.HasOne(StringTable.Get(1485809), StringTable.Get(1496590)).WithMany().HasForeignKey(StringTable.Get(1495472));

                b.HasOne(StringTable.Get(1495426), StringTable.Get(1496004)).WithMany().HasForeignKey(StringTable.Get(1498303)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1496590));

                b.Navigation(StringTable.Get(1496004));
            });

            modelBuilder.Entity(StringTable.Get(1071813), b =>
            {
                // Required, cascading relationship with no collection on the principal side.
                b.HasOne(StringTable.Get(1498745), StringTable.Get(1498626)).WithMany().HasForeignKey(StringTable.Get(1497566)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1498626));
            });

            modelBuilder.Entity(StringTable.Get(1071760), b =>
            {
                // Required, cascading relationship with no collection on the principal side.
                b.HasOne(StringTable.Get(1497305), StringTable.Get(1497702)).WithMany().HasForeignKey(StringTable.Get(1497639)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1497702));
            });

            modelBuilder.Entity(StringTable.Get(1066301), b =>
            {
                // Required, cascading relationship with no collection on the principal side.
                b.HasOne(StringTable.Get(1497734), StringTable.Get(1492036)).WithMany().HasForeignKey(StringTable.Get(1492017)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);

                b.Navigation(StringTable.Get(1492036));
            });

            // Final pass: Navigation calls on principal entities keep their inverse navigations in
            // the model. The relationships themselves were declared above on the dependents, so
            // these blocks add only the principal side.
            modelBuilder.Entity(StringTable.Get(1111637), b =>
            {
                b.Navigation(StringTable.Get(1491996));
            });

            modelBuilder.Entity(StringTable.Get(1110304), b =>
            {
                b.Navigation(StringTable.Get(1492967));
            });

            modelBuilder.Entity(StringTable.Get(1110271), b =>
            {
                b.Navigation(StringTable.Get(1492731));
            });

            modelBuilder.Entity(StringTable.Get(1111020), b =>
            {
                b.Navigation(StringTable.Get(1491387));
            });

            // Two inverse navigations on an entity that declares no relationship itself; both come
            // from relationships declared on other entities.
            modelBuilder.Entity(StringTable.Get(1114061), b =>
            {
                b.Navigation(StringTable.Get(1491340));

                b.Navigation(StringTable.Get(1491350));
            });

            modelBuilder.Entity(StringTable.Get(1112863), b =>
            {
                b.Navigation(StringTable.Get(1491056));

                b.Navigation(StringTable.Get(1491636));

                b.Navigation(StringTable.Get(1494423));
            });

            // Four inverse navigations on an entity with no foreign key of its own.
            modelBuilder.Entity(StringTable.Get(1054359), b =>
            {
                b.Navigation(StringTable.Get(1494143));

                b.Navigation(StringTable.Get(1494156));

                b.Navigation(StringTable.Get(1494994));

                b.Navigation(StringTable.Get(1493054));
            });

            modelBuilder.Entity(StringTable.Get(1052930), b =>
            {
                b.Navigation(StringTable.Get(1493124));
            });

            // Seven inverse navigations, so seven relationship ends point at this entity.
            modelBuilder.Entity(StringTable.Get(1056315), b =>
            {
                b.Navigation(StringTable.Get(1493872));

                b.Navigation(StringTable.Get(1493852));

                b.Navigation(StringTable.Get(1504474));

                b.Navigation(StringTable.Get(1504434));

                b.Navigation(StringTable.Get(1504842));

                b.Navigation(StringTable.Get(1503507));

                b.Navigation(StringTable.Get(1503696));
            });

            // Twelve inverse navigations, the most for any entity in this model.
            modelBuilder.Entity(StringTable.Get(1055666), b =>
            {
                b.Navigation(StringTable.Get(1504061));

                b.Navigation(StringTable.Get(1503801));

                b.Navigation(StringTable.Get(1503963));

                b.Navigation(StringTable.Get(1506812));

                b.Navigation(StringTable.Get(1507083));

                b.Navigation(StringTable.Get(1507318));

                b.Navigation(StringTable.Get(1505540));

                b.Navigation(StringTable.Get(1505392));

                b.Navigation(StringTable.Get(1505361));

                b.Navigation(StringTable.Get(1505334));

                b.Navigation(StringTable.Get(1505280));

                b.Navigation(StringTable.Get(1505308));
            });

            modelBuilder.Entity(StringTable.Get(1061339), b =>
            {
                b.Navigation(StringTable.Get(1505519));

                b.Navigation(StringTable.Get(1505531));
            });

            modelBuilder.Entity(StringTable.Get(1064570), b =>
            {
                b.Navigation(StringTable.Get(1505792));

                b.Navigation(StringTable.Get(1505941));

                b.Navigation(StringTable.Get(1500276));

                b.Navigation(StringTable.Get(1500252));
            });

            modelBuilder.Entity(StringTable.Get(1063835), b =>
            {
                b.Navigation(StringTable.Get(1501174));
            });
#pragma warning restore 612, 618
        }
    }
}
