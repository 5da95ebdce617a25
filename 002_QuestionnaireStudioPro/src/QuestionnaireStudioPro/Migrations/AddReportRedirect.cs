/*
 * Adds one nullable text column, FormConstructorReportRedirectUrl, to the Workspaces table when
 * the migration is applied, and drops it again when the migration is reverted. The DbContext and
 * Migration attributes tie the class to ApplicationDbContext and give EF Core the ID under which
 * it orders this migration and records it in the migrations history table. Up and Down are the
 * only methods that change the database. BuildTargetModel only describes the whole model as it
 * stands after Up has run, with nearly every entity, property, column-type and table name taken
 * from StringTable.bcoh calls. That description runs in three passes: first each entity type with
 * its properties, keys, indexes and table, then the relationships between types, then the
 * remaining navigations.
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
    /// Binds the migration to ApplicationDbContext, so EF Core tools and the runtime migrator only
    /// pick it up for that context. The ID in the Migration attribute is compared as text to order
    /// migrations, and it is written to the history table once Up has succeeded.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20211124123631_AddReportRedirect")]
    public class AddReportRedirect : Migration
    {
        /// <summary>
        /// Runs on update. Because the column is nullable and no default is given, existing
        /// Workspaces rows simply hold NULL in it and the ALTER TABLE needs no value for them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column type is PostgreSQL text, which has no length limit. AddColumn<string>
            // marks the CLR side as a string.
            migrationBuilder.AddColumn<string>(
                name: "FormConstructorReportRedirectUrl",
                table: "Workspaces",
                type: "text",
                nullable: true);
        }

        /// <summary>
        /// Reverses Up by dropping the column. Any redirect URLs stored there are deleted with it,
        /// and applying Up again only recreates an empty nullable column.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "FormConstructorReportRedirectUrl",
                table: "Workspaces");
        }

        /// <summary>
        /// Describes the model EF Core expects once Up has run, exposed through the migration's
        /// TargetModel. It issues no SQL, so editing it changes no table; only Up and Down do that.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide settings. The uuid-ossp extension is recorded as part of the model. EF
            // shortens the names it generates, such as key and index names, to at most 63
            // characters to fit PostgreSQL's identifier limit. Serial columns are the default way
            // integer keys marked ValueGeneratedOnAdd get their values.
            modelBuilder
                .HasPostgresExtension("uuid-ossp")
                .HasAnnotation("Relational:MaxIdentifierLength", 63)
                .HasAnnotation("ProductVersion", "6.0.0")
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

            // First pass. Each Entity block names an entity type through StringTable.bcoh and
            // declares its scalar properties with CLR and column types, then the key, any indexes
            // and the table. Relationships are declared further down, in separate Entity blocks
            // that repeat the same lookups, once all types and their properties exist. This type
            // has a serial int key plus three bools, three Guids and one string, and no index.
            modelBuilder.Entity(StringTable.bcoh(620319), b =>
                {
                    // The database fills this key on insert. With ValueGeneratedOnAdd and
                    // SerialColumn the column is a serial whose sequence supplies 1, 2, 3 and so
                    // on. EF leaves the key out of the INSERT while the object still holds 0, then
                    // reads the generated value back.
                    b.Property<int>(StringTable.bcoh(720103))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(720079))
                        .HasAnnotation(StringTable.bcoh(720085), NpgsqlValueGenerationStrategy.SerialColumn);

                    // A CLR bool cannot be null, so the column is NOT NULL and an object that
                    // never sets it is saved as false. The same holds for every bool property in
                    // this method.
                    b.Property<bool>(StringTable.bcoh(720052))
                        .HasColumnType(StringTable.bcoh(719045));

                    b.Property<bool>(StringTable.bcoh(714540))
                        .HasColumnType(StringTable.bcoh(719045));

                    b.Property<bool>(StringTable.bcoh(714532))
                        .HasColumnType(StringTable.bcoh(719045));

                    // Guid is a value type, so this column is NOT NULL as well. Unlike the key, it
                    // has no ValueGeneratedOnAdd, so EF stores whatever value the object holds and
                    // generates nothing.
                    b.Property<Guid>(StringTable.bcoh(713033))
                        .HasColumnType(StringTable.bcoh(713520));

                    // Nullable reference types are disabled and there is no IsRequired call, so
                    // this string is optional and its column accepts NULL. The same rule applies
                    // to every string in this method that lacks IsRequired and is not part of a
                    // key.
                    b.Property<string>(StringTable.bcoh(713525))
                        .HasColumnType(StringTable.bcoh(715031));

                    b.Property<Guid>(StringTable.bcoh(660799))
                        .HasColumnType(StringTable.bcoh(713520));

                    b.Property<Guid>(StringTable.bcoh(661376))
                        .HasColumnType(StringTable.bcoh(713520));

                    // Declares the primary key, which PostgreSQL backs with a unique index. The
                    // key column must be unique and non-null, and EF uses it to identify and track
                    // each row.
                    b.HasKey(StringTable.bcoh(720103));

                    // Maps the type to the table named by this lookup rather than to a name EF
                    // would derive by convention.
                    b.ToTable(StringTable.bcoh(661407));
                });

            // Guid-keyed type. The key is ValueGeneratedOnAdd but carries no serial annotation,
            // since serial only applies to integer types. EF Core's default for such a key is to
            // create a new Guid on the client when the entity is added. Beside the key sit one
            // bool, six optional strings, two ints and one indexed Guid.
            modelBuilder.Entity(StringTable.bcoh(620261), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(661095))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(661066));

                    b.Property<bool>(StringTable.bcoh(659903))
                        .HasColumnType(StringTable.bcoh(662998));

                    b.Property<string>(StringTable.bcoh(662969))
                        .HasColumnType(StringTable.bcoh(662181));

                    // A plain int has no generation, so it is NOT NULL and holds 0 unless the
                    // object sets it.
                    b.Property<int>(StringTable.bcoh(662162))
                        .HasColumnType(StringTable.bcoh(655741));

                    b.Property<string>(StringTable.bcoh(655842))
                        .HasColumnType(StringTable.bcoh(662181));

                    b.Property<Guid>(StringTable.bcoh(659228))
                        .HasColumnType(StringTable.bcoh(661066));

                    b.Property<string>(StringTable.bcoh(657806))
                        .HasColumnType(StringTable.bcoh(662181));

                    b.Property<string>(StringTable.bcoh(657484))
                        .HasColumnType(StringTable.bcoh(662181));

                    b.Property<string>(StringTable.bcoh(658381))
                        .HasColumnType(StringTable.bcoh(662181));

                    b.Property<string>(StringTable.bcoh(658395))
                        .HasColumnType(StringTable.bcoh(662181));

                    b.Property<int>(StringTable.bcoh(667765))
                        .HasColumnType(StringTable.bcoh(655741));

                    b.HasKey(StringTable.bcoh(661095));

                    // Non-unique index on the Guid column. Filters and joins on it can seek
                    // instead of scanning, and many rows may share the same value.
                    b.HasIndex(StringTable.bcoh(659228));

                    b.ToTable(StringTable.bcoh(667715));
                });

            // Serial int key, one indexed Guid and two optional strings. A required, cascading
            // relationship for this type is declared in the second pass.
            modelBuilder.Entity(StringTable.bcoh(620207), b =>
                {
                    // Same serial pattern as the first type: the sequence assigns the key on
                    // insert while the object still holds 0.
                    b.Property<int>(StringTable.bcoh(668314))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(671402))
                        .HasAnnotation(StringTable.bcoh(671363), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.bcoh(665409))
                        .HasColumnType(StringTable.bcoh(665496));

                    b.Property<string>(StringTable.bcoh(665501))
                        .HasColumnType(StringTable.bcoh(667093));

                    b.Property<string>(StringTable.bcoh(677091))
                        .HasColumnType(StringTable.bcoh(667093));

                    b.HasKey(StringTable.bcoh(668314));

                    // Non-unique index, so lookups by this Guid avoid a full table scan.
                    b.HasIndex(StringTable.bcoh(665409));

                    b.ToTable(StringTable.bcoh(679213));
                });

            // Both properties are strings, and the key is one of them. A key property is always
            // required, so its column is NOT NULL even with nullable reference types off. It has
            // no value generation, so the application must set it before saving. The other string
            // stays optional.
            modelBuilder.Entity(StringTable.bcoh(621909), b =>
                {
                    b.Property<string>(StringTable.bcoh(679635))
                        .HasColumnType(StringTable.bcoh(678202));

                    b.Property<string>(StringTable.bcoh(678207))
                        .HasColumnType(StringTable.bcoh(678202));

                    b.HasKey(StringTable.bcoh(679635));

                    b.ToTable(StringTable.bcoh(678390));
                });

            // The largest type in the model. It has a string primary key set by the application, a
            // concurrency token, three nullable ints that are each indexed, six bools, two
            // DateTimes, one nullable DateTimeOffset and many optional strings, four of them
            // limited to 256 characters. Its relationships come in the second pass and one more
            // navigation in the third.
            modelBuilder.Entity(StringTable.bcoh(621846), b =>
                {
                    // The key has no value generation. Inserting a row whose key is already taken
                    // fails with a primary-key violation, which SaveChanges reports as
                    // DbUpdateException.
                    b.Property<string>(StringTable.bcoh(677954))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<int>(StringTable.bcoh(672768))
                        .HasColumnType(StringTable.bcoh(672624));

                    b.Property<string>(StringTable.bcoh(672584))
                        .HasColumnType(StringTable.bcoh(678556));

                    // int? maps to a nullable column, so a row may hold NULL here. The property is
                    // indexed further down, along with the other two nullable ints of this type.
                    b.Property<int?>(StringTable.bcoh(675687))
                        .HasColumnType(StringTable.bcoh(672624));

                    // Concurrency token: EF puts the value it last read into the WHERE clause of
                    // each UPDATE and DELETE for the row. If another writer changed it in between,
                    // the statement affects 0 rows and SaveChanges throws
                    // DbUpdateConcurrencyException. Nothing in this model generates the token, so
                    // its new value on each change comes from application code.
                    b.Property<string>(StringTable.bcoh(675701))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<int?>(StringTable.bcoh(675654))
                        .HasColumnType(StringTable.bcoh(672624));

                    // DateTime is a value type, so this column is NOT NULL. An object that never
                    // sets it holds DateTime.MinValue.
                    b.Property<DateTime>(StringTable.bcoh(674202))
                        .HasColumnType(StringTable.bcoh(674319));

                    b.Property<DateTime>(StringTable.bcoh(685568))
                        .HasColumnType(StringTable.bcoh(674319));

                    b.Property<string>(StringTable.bcoh(685595))
                        .HasColumnType(StringTable.bcoh(678556));

                    // HasMaxLength(256) records a 256-character limit in the model. The column
                    // type is still the one passed to HasColumnType, and EF does not check string
                    // length itself before saving, so any enforcement depends on that column type.
                    b.Property<string>(StringTable.bcoh(684267))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(684639));

                    b.Property<bool>(StringTable.bcoh(688005))
                        .HasColumnType(StringTable.bcoh(687740));

                    b.Property<string>(StringTable.bcoh(686196))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<string>(StringTable.bcoh(686157))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<string>(StringTable.bcoh(686902))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<string>(StringTable.bcoh(686859))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<string>(StringTable.bcoh(686865))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<string>(StringTable.bcoh(681981))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<bool>(StringTable.bcoh(680456))
                        .HasColumnType(StringTable.bcoh(687740));

                    b.Property<bool>(StringTable.bcoh(680469))
                        .HasColumnType(StringTable.bcoh(687740));

                    b.Property<string>(StringTable.bcoh(680674))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<string>(StringTable.bcoh(680664))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<string>(StringTable.bcoh(683872))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<bool>(StringTable.bcoh(682732))
                        .HasColumnType(StringTable.bcoh(687740));

                    // Nullable DateTimeOffset, so the column accepts NULL. It is the only
                    // offset-carrying date property of this type; the other two are plain
                    // DateTime.
                    b.Property<DateTimeOffset?>(StringTable.bcoh(682695))
                        .HasColumnType(StringTable.bcoh(682706));

                    // Another string limited to 256 characters. This one gets a named non-unique
                    // index below, and the next one a named unique index.
                    b.Property<string>(StringTable.bcoh(759025))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(684639));

                    b.Property<string>(StringTable.bcoh(758339))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(684639));

                    b.Property<string>(StringTable.bcoh(758419))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<string>(StringTable.bcoh(761209))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<bool>(StringTable.bcoh(761600))
                        .HasColumnType(StringTable.bcoh(687740));

                    b.Property<string>(StringTable.bcoh(753767))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<string>(StringTable.bcoh(754603))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<string>(StringTable.bcoh(754201))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<int?>(StringTable.bcoh(754346))
                        .HasColumnType(StringTable.bcoh(672624));

                    b.Property<string>(StringTable.bcoh(757493))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<string>(StringTable.bcoh(756477))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<string>(StringTable.bcoh(756367))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<string>(StringTable.bcoh(756372))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<string>(StringTable.bcoh(767346))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<string>(StringTable.bcoh(767958))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<string>(StringTable.bcoh(767574))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<bool>(StringTable.bcoh(766153))
                        .HasColumnType(StringTable.bcoh(687740));

                    b.Property<string>(StringTable.bcoh(766175))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<string>(StringTable.bcoh(766486))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(684639));

                    b.Property<string>(StringTable.bcoh(766669))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.Property<string>(StringTable.bcoh(766681))
                        .HasColumnType(StringTable.bcoh(678556));

                    b.HasKey(StringTable.bcoh(677954));

                    // Each nullable int gets its own non-unique index. PostgreSQL b-tree indexes
                    // also store NULL entries, so IS NULL filters can use them too.
                    b.HasIndex(StringTable.bcoh(675687));

                    b.HasIndex(StringTable.bcoh(675654));

                    // HasDatabaseName fixes the index name instead of letting EF derive one from
                    // table and column, so later migrations refer to exactly this name.
                    b.HasIndex(StringTable.bcoh(759025))
                        .HasDatabaseName(StringTable.bcoh(766631));

                    // Unique index: no two rows may share a non-null value in this column.
                    // PostgreSQL treats NULLs as distinct by default, and this string is not
                    // required, so several rows may still hold NULL here.
                    b.HasIndex(StringTable.bcoh(758339))
                        .IsUnique()
                        .HasDatabaseName(StringTable.bcoh(766607));

                    b.HasIndex(StringTable.bcoh(754346));

                    b.ToTable(StringTable.bcoh(768286));
                });

            // Serial int key, three optional strings and two bools, with no index and no
            // relationship block of its own. A navigation on it is registered in the third pass.
            modelBuilder.Entity(StringTable.bcoh(620898), b =>
                {
                    // Serial int key again: the database assigns it on insert.
                    b.Property<int>(StringTable.bcoh(768443))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(762179))
                        .HasAnnotation(StringTable.bcoh(762747), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(762536))
                        .HasColumnType(StringTable.bcoh(762532));

                    b.Property<string>(StringTable.bcoh(762498))
                        .HasColumnType(StringTable.bcoh(762532));

                    b.Property<bool>(StringTable.bcoh(765221))
                        .HasColumnType(StringTable.bcoh(765190));

                    b.Property<string>(StringTable.bcoh(765214))
                        .HasColumnType(StringTable.bcoh(762532));

                    b.Property<bool>(StringTable.bcoh(765203))
                        .HasColumnType(StringTable.bcoh(765190));

                    b.HasKey(StringTable.bcoh(768443));

                    b.ToTable(StringTable.bcoh(765734));
                });

            // Serial int key, one bool, one optional string and one indexed int. It is the
            // dependent of a required cascading relationship declared later, and it also gets a
            // navigation in the third pass.
            modelBuilder.Entity(StringTable.bcoh(620835), b =>
                {
                    b.Property<int>(StringTable.bcoh(765704))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(765701))
                        .HasAnnotation(StringTable.bcoh(764530), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(764647))
                        .HasColumnType(StringTable.bcoh(775321));

                    b.Property<string>(StringTable.bcoh(776041))
                        .HasColumnType(StringTable.bcoh(776181));

                    b.Property<int>(StringTable.bcoh(776087))
                        .HasColumnType(StringTable.bcoh(765701));

                    b.HasKey(StringTable.bcoh(765704));

                    // Non-unique index on the int column, so filters on it avoid a full scan.
                    b.HasIndex(StringTable.bcoh(776087));

                    b.ToTable(StringTable.bcoh(775746));
                });

            // Small type with a serial key, one bool and one optional string, and no index. It has
            // no relationship block of its own, yet two navigations are registered for it in the
            // third pass.
            modelBuilder.Entity(StringTable.bcoh(621391), b =>
                {
                    b.Property<int>(StringTable.bcoh(774992))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(774851))
                        .HasAnnotation(StringTable.bcoh(774875), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(774835))
                        .HasColumnType(StringTable.bcoh(777766));

                    b.Property<string>(StringTable.bcoh(770078))
                        .HasColumnType(StringTable.bcoh(770284));

                    b.HasKey(StringTable.bcoh(774992));

                    b.ToTable(StringTable.bcoh(770196));
                });

            // Serial int key and eighteen other properties: ten optional strings, three ints,
            // three bools and two DateTimes. No index is declared, and no later Entity block
            // repeats this lookup, so no relationship or navigation is configured from its side.
            modelBuilder.Entity(StringTable.bcoh(621327), b =>
                {
                    b.Property<int>(StringTable.bcoh(770890))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(770827))
                        .HasAnnotation(StringTable.bcoh(770819), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(770586))
                        .HasColumnType(StringTable.bcoh(770827));

                    b.Property<string>(StringTable.bcoh(774056))
                        .HasColumnType(StringTable.bcoh(772389));

                    b.Property<string>(StringTable.bcoh(772247))
                        .HasColumnType(StringTable.bcoh(772389));

                    b.Property<DateTime>(StringTable.bcoh(783799))
                        .HasColumnType(StringTable.bcoh(784310));

                    b.Property<string>(StringTable.bcoh(783971))
                        .HasColumnType(StringTable.bcoh(772389));

                    b.Property<bool>(StringTable.bcoh(782343))
                        .HasColumnType(StringTable.bcoh(782553));

                    b.Property<bool>(StringTable.bcoh(782545))
                        .HasColumnType(StringTable.bcoh(782553));

                    b.Property<bool>(StringTable.bcoh(782509))
                        .HasColumnType(StringTable.bcoh(782553));

                    b.Property<string>(StringTable.bcoh(782521))
                        .HasColumnType(StringTable.bcoh(772389));

                    b.Property<int>(StringTable.bcoh(785487))
                        .HasColumnType(StringTable.bcoh(770827));

                    b.Property<string>(StringTable.bcoh(786373))
                        .HasColumnType(StringTable.bcoh(772389));

                    b.Property<DateTime>(StringTable.bcoh(784476))
                        .HasColumnType(StringTable.bcoh(784310));

                    b.Property<string>(StringTable.bcoh(785173))
                        .HasColumnType(StringTable.bcoh(772389));

                    b.Property<string>(StringTable.bcoh(779897))
                        .HasColumnType(StringTable.bcoh(772389));

                    b.Property<int>(StringTable.bcoh(779850))
                        .HasColumnType(StringTable.bcoh(770827));

                    b.Property<string>(StringTable.bcoh(779866))
                        .HasColumnType(StringTable.bcoh(772389));

                    b.Property<string>(StringTable.bcoh(725298))
                        .HasColumnType(StringTable.bcoh(772389));

                    b.Property<string>(StringTable.bcoh(725925))
                        .HasColumnType(StringTable.bcoh(772389));

                    b.HasKey(StringTable.bcoh(770890));

                    b.ToTable(StringTable.bcoh(728570));
                });

            // Serial int key, three ints (one indexed), two optional strings and a bool. It is the
            // dependent of a required cascading relationship declared later, whose principal has
            // no collection back to it.
            modelBuilder.Entity(StringTable.bcoh(615454), b =>
                {
                    b.Property<int>(StringTable.bcoh(728521))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(728516))
                        .HasAnnotation(StringTable.bcoh(728096), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(727170))
                        .HasColumnType(StringTable.bcoh(728516));

                    b.Property<int>(StringTable.bcoh(727190))
                        .HasColumnType(StringTable.bcoh(728516));

                    b.Property<string>(StringTable.bcoh(727638))
                        .HasColumnType(StringTable.bcoh(727589));

                    b.Property<bool>(StringTable.bcoh(722015))
                        .HasColumnType(StringTable.bcoh(721965));

                    b.Property<int>(StringTable.bcoh(721390))
                        .HasColumnType(StringTable.bcoh(728516));

                    b.Property<string>(StringTable.bcoh(721831))
                        .HasColumnType(StringTable.bcoh(727589));

                    b.HasKey(StringTable.bcoh(728521));

                    b.HasIndex(StringTable.bcoh(721390));

                    b.ToTable(StringTable.bcoh(721602));
                });

            // Serial key, two optional strings and two ints, with no index. No later block repeats
            // this lookup, so no relationship is declared from its side.
            modelBuilder.Entity(StringTable.bcoh(615945), b =>
                {
                    b.Property<int>(StringTable.bcoh(724019))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(722994))
                        .HasAnnotation(StringTable.bcoh(722948), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(736413))
                        .HasColumnType(StringTable.bcoh(729376));

                    b.Property<string>(StringTable.bcoh(729568))
                        .HasColumnType(StringTable.bcoh(729376));

                    b.Property<int>(StringTable.bcoh(729609))
                        .HasColumnType(StringTable.bcoh(722994));

                    b.Property<int>(StringTable.bcoh(732992))
                        .HasColumnType(StringTable.bcoh(722994));

                    b.HasKey(StringTable.bcoh(724019));

                    b.ToTable(StringTable.bcoh(731755));
                });

            // Guid key created on add, an indexed Guid, an int and an optional string. It becomes
            // the dependent of a required cascading relationship in the second pass.
            modelBuilder.Entity(StringTable.bcoh(614856), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(731786))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(731789));

                    b.Property<Guid>(StringTable.bcoh(731793))
                        .HasColumnType(StringTable.bcoh(731789));

                    b.Property<int>(StringTable.bcoh(742745))
                        .HasColumnType(StringTable.bcoh(742640));

                    b.Property<string>(StringTable.bcoh(741678))
                        .HasColumnType(StringTable.bcoh(741890));

                    b.HasKey(StringTable.bcoh(731786));

                    b.HasIndex(StringTable.bcoh(731793));

                    b.ToTable(StringTable.bcoh(741895));
                });

            // Guid key created on add, six optional strings, one int and one indexed Guid. It
            // reappears in the second pass as a cascading dependent and in the third pass with
            // three more navigations.
            modelBuilder.Entity(StringTable.bcoh(614838), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(742098))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(744881));

                    b.Property<string>(StringTable.bcoh(744857))
                        .HasColumnType(StringTable.bcoh(744480));

                    b.Property<string>(StringTable.bcoh(743896))
                        .HasColumnType(StringTable.bcoh(744480));

                    b.Property<string>(StringTable.bcoh(743850))
                        .HasColumnType(StringTable.bcoh(744480));

                    b.Property<string>(StringTable.bcoh(744292))
                        .HasColumnType(StringTable.bcoh(744480));

                    b.Property<int>(StringTable.bcoh(738673))
                        .HasColumnType(StringTable.bcoh(738466));

                    b.Property<Guid>(StringTable.bcoh(738933))
                        .HasColumnType(StringTable.bcoh(744881));

                    b.Property<string>(StringTable.bcoh(738899))
                        .HasColumnType(StringTable.bcoh(744480));

                    b.Property<string>(StringTable.bcoh(740681))
                        .HasColumnType(StringTable.bcoh(744480));

                    b.HasKey(StringTable.bcoh(742098));

                    b.HasIndex(StringTable.bcoh(738933));

                    b.ToTable(StringTable.bcoh(740544));
                });

            // Guid key created on add, four more Guids, three optional strings and two DateTimes.
            // None of the Guids is indexed, and no later block repeats this lookup, so no
            // relationship is declared from its side.
            modelBuilder.Entity(StringTable.bcoh(615289), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(741328))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(739734));

                    b.Property<DateTime>(StringTable.bcoh(739424))
                        .HasColumnType(StringTable.bcoh(740307));

                    b.Property<string>(StringTable.bcoh(750936))
                        .HasColumnType(StringTable.bcoh(750932));

                    b.Property<Guid>(StringTable.bcoh(750719))
                        .HasColumnType(StringTable.bcoh(739734));

                    b.Property<string>(StringTable.bcoh(751533))
                        .HasColumnType(StringTable.bcoh(750932));

                    b.Property<string>(StringTable.bcoh(749837))
                        .HasColumnType(StringTable.bcoh(750932));

                    b.Property<Guid>(StringTable.bcoh(750384))
                        .HasColumnType(StringTable.bcoh(739734));

                    b.Property<Guid>(StringTable.bcoh(753244))
                        .HasColumnType(StringTable.bcoh(739734));

                    b.Property<DateTime>(StringTable.bcoh(753174))
                        .HasColumnType(StringTable.bcoh(740307));

                    b.Property<Guid>(StringTable.bcoh(751955))
                        .HasColumnType(StringTable.bcoh(739734));

                    b.HasKey(StringTable.bcoh(741328));

                    b.ToTable(StringTable.bcoh(751704));
                });

            // Guid key created on add, a byte array, a bool, three DateTimes and three optional
            // strings. There is no index and no relationship declared from its side.
            modelBuilder.Entity(StringTable.bcoh(615254), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(751676))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(746931));

                    // byte[] is a reference type, so without IsRequired its column accepts NULL.
                    // EF compares byte arrays by content when detecting changes, so it notices an
                    // edit made in place inside the array.
                    b.Property<byte[]>(StringTable.bcoh(746888))
                        .HasColumnType(StringTable.bcoh(747256));

                    b.Property<bool>(StringTable.bcoh(747208))
                        .HasColumnType(StringTable.bcoh(745909));

                    b.Property<DateTime>(StringTable.bcoh(748953))
                        .HasColumnType(StringTable.bcoh(749433));

                    b.Property<string>(StringTable.bcoh(747626))
                        .HasColumnType(StringTable.bcoh(748108));

                    b.Property<string>(StringTable.bcoh(824703))
                        .HasColumnType(StringTable.bcoh(748108));

                    b.Property<DateTime>(StringTable.bcoh(824328))
                        .HasColumnType(StringTable.bcoh(749433));

                    b.Property<DateTime>(StringTable.bcoh(824344))
                        .HasColumnType(StringTable.bcoh(749433));

                    b.Property<string>(StringTable.bcoh(824557))
                        .HasColumnType(StringTable.bcoh(748108));

                    b.HasKey(StringTable.bcoh(751676));

                    b.ToTable(StringTable.bcoh(823449));
                });

            // Serial long key, an int, five optional strings, a bool and a DateTime, with no index
            // and no relationship declared from its side.
            modelBuilder.Entity(StringTable.bcoh(615196), b =>
                {
                    // The key is a long rather than an int. With SerialColumn a 64-bit key becomes
                    // a bigserial, so its sequence has the range of bigint instead of int.
                    b.Property<long>(StringTable.bcoh(826818))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(827161))
                        .HasAnnotation(StringTable.bcoh(825352), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(825578))
                        .HasColumnType(StringTable.bcoh(820618));

                    b.Property<string>(StringTable.bcoh(820610))
                        .HasColumnType(StringTable.bcoh(821044));

                    b.Property<bool>(StringTable.bcoh(820988))
                        .HasColumnType(StringTable.bcoh(820943));

                    b.Property<DateTime>(StringTable.bcoh(819559))
                        .HasColumnType(StringTable.bcoh(819259));

                    b.Property<string>(StringTable.bcoh(820154))
                        .HasColumnType(StringTable.bcoh(821044));

                    b.Property<string>(StringTable.bcoh(820105))
                        .HasColumnType(StringTable.bcoh(821044));

                    b.Property<string>(StringTable.bcoh(822448))
                        .HasColumnType(StringTable.bcoh(821044));

                    b.Property<string>(StringTable.bcoh(822452))
                        .HasColumnType(StringTable.bcoh(821044));

                    b.HasKey(StringTable.bcoh(826818));

                    b.ToTable(StringTable.bcoh(822414));
                });

            // Serial int key, three optional strings and one DateTime, with no index and no
            // relationship declared from its side.
            modelBuilder.Entity(StringTable.bcoh(615338), b =>
                {
                    b.Property<int>(StringTable.bcoh(823130))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(821553))
                        .HasAnnotation(StringTable.bcoh(821482), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(821411))
                        .HasColumnType(StringTable.bcoh(821435));

                    b.Property<DateTime>(StringTable.bcoh(832685))
                        .HasColumnType(StringTable.bcoh(832701));

                    b.Property<string>(StringTable.bcoh(832662))
                        .HasColumnType(StringTable.bcoh(821435));

                    b.Property<string>(StringTable.bcoh(833366))
                        .HasColumnType(StringTable.bcoh(821435));

                    b.HasKey(StringTable.bcoh(823130));

                    b.ToTable(StringTable.bcoh(833259));
                });

            // Serial int key, six optional strings, three DateTimes, two bools and one int. It has
            // no relationship block of its own, but four navigations are registered for it in the
            // third pass.
            modelBuilder.Entity(StringTable.bcoh(617677), b =>
                {
                    b.Property<int>(StringTable.bcoh(832282))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(832028))
                        .HasAnnotation(StringTable.bcoh(835061), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(835031))
                        .HasColumnType(StringTable.bcoh(835439));

                    b.Property<string>(StringTable.bcoh(834041))
                        .HasColumnType(StringTable.bcoh(835439));

                    b.Property<DateTime>(StringTable.bcoh(834038))
                        .HasColumnType(StringTable.bcoh(833743));

                    b.Property<string>(StringTable.bcoh(833722))
                        .HasColumnType(StringTable.bcoh(835439));

                    b.Property<bool>(StringTable.bcoh(834100))
                        .HasColumnType(StringTable.bcoh(828569));

                    b.Property<bool>(StringTable.bcoh(829289))
                        .HasColumnType(StringTable.bcoh(828569));

                    b.Property<string>(StringTable.bcoh(829393))
                        .HasColumnType(StringTable.bcoh(835439));

                    b.Property<string>(StringTable.bcoh(829143))
                        .HasColumnType(StringTable.bcoh(835439));

                    b.Property<DateTime>(StringTable.bcoh(827702))
                        .HasColumnType(StringTable.bcoh(833743));

                    b.Property<DateTime>(StringTable.bcoh(828002))
                        .HasColumnType(StringTable.bcoh(833743));

                    b.Property<string>(StringTable.bcoh(830841))
                        .HasColumnType(StringTable.bcoh(835439));

                    b.Property<int>(StringTable.bcoh(831369))
                        .HasColumnType(StringTable.bcoh(832028));

                    b.HasKey(StringTable.bcoh(832282));

                    b.ToTable(StringTable.bcoh(831379));
                });

            // Minimal type: a serial key and one optional string, plus one navigation registered
            // in the third pass.
            modelBuilder.Entity(StringTable.bcoh(617436), b =>
                {
                    b.Property<int>(StringTable.bcoh(829454))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(830373))
                        .HasAnnotation(StringTable.bcoh(830397), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(840962))
                        .HasColumnType(StringTable.bcoh(840788));

                    b.HasKey(StringTable.bcoh(829454));

                    b.ToTable(StringTable.bcoh(841598));
                });

            // Serial key, two optional strings and two ints, the first int indexed. Its
            // relationship later has no navigation on this side, only the principal's collection.
            modelBuilder.Entity(StringTable.bcoh(617102), b =>
                {
                    b.Property<int>(StringTable.bcoh(841542))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(841555))
                        .HasAnnotation(StringTable.bcoh(841508), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(841273))
                        .HasColumnType(StringTable.bcoh(839943));

                    b.Property<string>(StringTable.bcoh(840137))
                        .HasColumnType(StringTable.bcoh(839943));

                    b.Property<int>(StringTable.bcoh(840538))
                        .HasColumnType(StringTable.bcoh(841555));

                    b.Property<int>(StringTable.bcoh(843550))
                        .HasColumnType(StringTable.bcoh(841555));

                    b.HasKey(StringTable.bcoh(841542));

                    b.HasIndex(StringTable.bcoh(840538));

                    b.ToTable(StringTable.bcoh(842223));
                });

            // Neither property has value generation. The two ints together form a composite
            // primary key that the application supplies. Two required cascading relationships from
            // this type are declared in the second pass.
            modelBuilder.Entity(StringTable.bcoh(692300), b =>
                {
                    b.Property<int>(StringTable.bcoh(841772))
                        .HasColumnType(StringTable.bcoh(842505));

                    b.Property<int>(StringTable.bcoh(842480))
                        .HasColumnType(StringTable.bcoh(842505));

                    // Composite key: each pair must be unique. For example, (1, 2) and (2, 1) may
                    // both exist, but (1, 2) only once. The key's index leads with the first
                    // column.
                    b.HasKey(StringTable.bcoh(841772), StringTable.bcoh(842480));

                    // The composite key's index cannot serve filters on the second column alone,
                    // because that column is not its leading one. This separate index covers
                    // lookups by it.
                    b.HasIndex(StringTable.bcoh(842480));

                    b.ToTable(StringTable.bcoh(836915));
                });

            // Serial key, one optional string and two ints, the first indexed. The relationship
            // declared later has no navigation on this side.
            modelBuilder.Entity(StringTable.bcoh(692238), b =>
                {
                    b.Property<int>(StringTable.bcoh(837586))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(837232))
                        .HasAnnotation(StringTable.bcoh(837192), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(837207))
                        .HasColumnType(StringTable.bcoh(837157));

                    b.Property<int>(StringTable.bcoh(835897))
                        .HasColumnType(StringTable.bcoh(837232));

                    b.Property<int>(StringTable.bcoh(835990))
                        .HasColumnType(StringTable.bcoh(837232));

                    b.HasKey(StringTable.bcoh(837586));

                    b.HasIndex(StringTable.bcoh(835897));

                    b.ToTable(StringTable.bcoh(835813));
                });

            // Serial key, an indexed int and an optional string. It is a cascading dependent with
            // a reference navigation declared later.
            modelBuilder.Entity(StringTable.bcoh(692467), b =>
                {
                    b.Property<int>(StringTable.bcoh(835790))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(835782))
                        .HasAnnotation(StringTable.bcoh(835798), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(836168))
                        .HasColumnType(StringTable.bcoh(835782));

                    b.Property<string>(StringTable.bcoh(839196))
                        .HasColumnType(StringTable.bcoh(839188));

                    b.HasKey(StringTable.bcoh(835790));

                    b.HasIndex(StringTable.bcoh(836168));

                    b.ToTable(StringTable.bcoh(838519));
                });

            // Serial key, four optional strings and two DateTimes, with no index and no
            // relationship declared from its side.
            modelBuilder.Entity(StringTable.bcoh(696173), b =>
                {
                    b.Property<int>(StringTable.bcoh(838494))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(838616))
                        .HasAnnotation(StringTable.bcoh(838608), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(838578))
                        .HasColumnType(StringTable.bcoh(838338));

                    b.Property<string>(StringTable.bcoh(849787))
                        .HasColumnType(StringTable.bcoh(838338));

                    b.Property<DateTime>(StringTable.bcoh(849729))
                        .HasColumnType(StringTable.bcoh(849750));

                    b.Property<DateTime>(StringTable.bcoh(848366))
                        .HasColumnType(StringTable.bcoh(849750));

                    b.Property<string>(StringTable.bcoh(847920))
                        .HasColumnType(StringTable.bcoh(838338));

                    b.Property<string>(StringTable.bcoh(848733))
                        .HasColumnType(StringTable.bcoh(838338));

                    b.HasKey(StringTable.bcoh(838494));

                    b.ToTable(StringTable.bcoh(848698));
                });

            // Guid key created on add plus twenty-six other properties: five bools (one with a
            // database default), twelve optional strings, five ints, three floats and one indexed
            // Guid. It is a cascading dependent in the second pass and has six navigations
            // registered in the third.
            modelBuilder.Entity(StringTable.bcoh(696228), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(848846))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(848862));

                    b.Property<bool>(StringTable.bcoh(848829))
                        .HasColumnType(StringTable.bcoh(848781));

                    b.Property<bool>(StringTable.bcoh(848773))
                        .HasColumnType(StringTable.bcoh(848781));

                    b.Property<string>(StringTable.bcoh(848484))
                        .HasColumnType(StringTable.bcoh(848450));

                    b.Property<string>(StringTable.bcoh(851319))
                        .HasColumnType(StringTable.bcoh(848450));

                    b.Property<string>(StringTable.bcoh(850357))
                        .HasColumnType(StringTable.bcoh(848450));

                    b.Property<bool>(StringTable.bcoh(850311))
                        .HasColumnType(StringTable.bcoh(848781));

                    b.Property<bool>(StringTable.bcoh(850796))
                        .HasColumnType(StringTable.bcoh(848781));

                    // ValueGeneratedOnAdd with HasDefaultValue(false) gives the column DEFAULT
                    // false. When EF inserts a row whose property still holds false, the CLR
                    // default, it leaves the column out and the database default supplies false. A
                    // row set to true is sent and stored as true.
                    b.Property<bool>(StringTable.bcoh(850764))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(848781))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.bcoh(850780))
                        .HasColumnType(StringTable.bcoh(844890));

                    b.Property<string>(StringTable.bcoh(844887))
                        .HasColumnType(StringTable.bcoh(848450));

                    b.Property<string>(StringTable.bcoh(845799))
                        .HasColumnType(StringTable.bcoh(848450));

                    b.Property<int>(StringTable.bcoh(845544))
                        .HasColumnType(StringTable.bcoh(844890));

                    b.Property<string>(StringTable.bcoh(844207))
                        .HasColumnType(StringTable.bcoh(848450));

                    b.Property<string>(StringTable.bcoh(844223))
                        .HasColumnType(StringTable.bcoh(848450));

                    b.Property<int>(StringTable.bcoh(843907))
                        .HasColumnType(StringTable.bcoh(844890));

                    b.Property<int>(StringTable.bcoh(844647))
                        .HasColumnType(StringTable.bcoh(844890));

                    b.Property<Guid>(StringTable.bcoh(844657))
                        .HasColumnType(StringTable.bcoh(848862));

                    // float is 32-bit single precision and keeps about seven significant digits.
                    // All three float properties of this type share this column-type lookup.
                    b.Property<float>(StringTable.bcoh(847707))
                        .HasColumnType(StringTable.bcoh(847848));

                    b.Property<string>(StringTable.bcoh(846781))
                        .HasColumnType(StringTable.bcoh(848450));

                    b.Property<float>(StringTable.bcoh(791587))
                        .HasColumnType(StringTable.bcoh(847848));

                    b.Property<string>(StringTable.bcoh(791612))
                        .HasColumnType(StringTable.bcoh(848450));

                    b.Property<float>(StringTable.bcoh(791561))
                        .HasColumnType(StringTable.bcoh(847848));

                    b.Property<string>(StringTable.bcoh(792352))
                        .HasColumnType(StringTable.bcoh(848450));

                    b.Property<string>(StringTable.bcoh(791435))
                        .HasColumnType(StringTable.bcoh(848450));

                    b.Property<string>(StringTable.bcoh(791211))
                        .HasColumnType(StringTable.bcoh(848450));

                    b.Property<int>(StringTable.bcoh(793667))
                        .HasColumnType(StringTable.bcoh(844890));

                    b.HasKey(StringTable.bcoh(848846));

                    b.HasIndex(StringTable.bcoh(844657));

                    b.ToTable(StringTable.bcoh(793826));
                });

            // Serial key, two optional strings and an indexed Guid. It is a cascading dependent
            // with a reference navigation declared later.
            modelBuilder.Entity(StringTable.bcoh(696211), b =>
                {
                    b.Property<int>(StringTable.bcoh(793802))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(793813))
                        .HasAnnotation(StringTable.bcoh(793789), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(794238))
                        .HasColumnType(StringTable.bcoh(794231));

                    b.Property<string>(StringTable.bcoh(794305))
                        .HasColumnType(StringTable.bcoh(794231));

                    b.Property<Guid>(StringTable.bcoh(794320))
                        .HasColumnType(StringTable.bcoh(794288));

                    b.HasKey(StringTable.bcoh(793802));

                    b.HasIndex(StringTable.bcoh(794320));

                    b.ToTable(StringTable.bcoh(794293));
                });

            // Guid key created on add, three DateTimes, six optional strings, three bools and four
            // ints, one of which has a database default of 0. No index is declared. It has no
            // relationship block of its own, yet twelve navigations are registered for it in the
            // third pass.
            modelBuilder.Entity(StringTable.bcoh(695892), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(794243))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(794246));

                    b.Property<DateTime>(StringTable.bcoh(794267))
                        .HasColumnType(StringTable.bcoh(792936));

                    b.Property<string>(StringTable.bcoh(792948))
                        .HasColumnType(StringTable.bcoh(792896));

                    b.Property<bool>(StringTable.bcoh(792901))
                        .HasColumnType(StringTable.bcoh(792916));

                    b.Property<bool>(StringTable.bcoh(792970))
                        .HasColumnType(StringTable.bcoh(792916));

                    b.Property<DateTime>(StringTable.bcoh(793142))
                        .HasColumnType(StringTable.bcoh(792936));

                    b.Property<string>(StringTable.bcoh(788202))
                        .HasColumnType(StringTable.bcoh(792896));

                    b.Property<string>(StringTable.bcoh(788147))
                        .HasColumnType(StringTable.bcoh(792896));

                    b.Property<string>(StringTable.bcoh(787240))
                        .HasColumnType(StringTable.bcoh(792896));

                    b.Property<int>(StringTable.bcoh(787258))
                        .HasColumnType(StringTable.bcoh(787209));

                    b.Property<int>(StringTable.bcoh(789763))
                        .HasColumnType(StringTable.bcoh(787209));

                    b.Property<bool>(StringTable.bcoh(789789))
                        .HasColumnType(StringTable.bcoh(792916));

                    b.Property<DateTime>(StringTable.bcoh(789927))
                        .HasColumnType(StringTable.bcoh(792936));

                    // Int with DEFAULT 0 in the database. An insert where the property is still 0
                    // omits the column, and the database writes 0. Any other value, such as 5, is
                    // sent and stored as given.
                    b.Property<int>(StringTable.bcoh(789941))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(787209))
                        .HasDefaultValue(0);

                    b.Property<int>(StringTable.bcoh(789918))
                        .HasColumnType(StringTable.bcoh(787209));

                    b.Property<string>(StringTable.bcoh(790287))
                        .HasColumnType(StringTable.bcoh(792896));

                    b.Property<string>(StringTable.bcoh(790277))
                        .HasColumnType(StringTable.bcoh(792896));

                    b.HasKey(StringTable.bcoh(794243));

                    b.ToTable(StringTable.bcoh(790298));
                });

            // Serial key, an indexed optional string and an indexed Guid. Two relationships follow
            // later, one optional and one required with cascade, and neither principal keeps a
            // collection of these rows.
            modelBuilder.Entity(StringTable.bcoh(696044), b =>
                {
                    b.Property<int>(StringTable.bcoh(790244))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(788937))
                        .HasAnnotation(StringTable.bcoh(788912), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(799820))
                        .HasColumnType(StringTable.bcoh(799835));

                    b.Property<Guid>(StringTable.bcoh(799829))
                        .HasColumnType(StringTable.bcoh(800561));

                    b.HasKey(StringTable.bcoh(790244));

                    b.HasIndex(StringTable.bcoh(799820));

                    b.HasIndex(StringTable.bcoh(799829));

                    b.ToTable(StringTable.bcoh(800260));
                });

            // Serial key, an int, a bool, a Guid and a required string; the Guid, string and int
            // together form an alternate key. The type depends on two principals through required
            // cascading relationships.
            modelBuilder.Entity(StringTable.bcoh(695999), b =>
                {
                    b.Property<int>(StringTable.bcoh(800493))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(800506))
                        .HasAnnotation(StringTable.bcoh(799152), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(798908))
                        .HasColumnType(StringTable.bcoh(800506));

                    b.Property<bool>(StringTable.bcoh(801880))
                        .HasColumnType(StringTable.bcoh(801839));

                    b.Property<Guid>(StringTable.bcoh(801855))
                        .HasColumnType(StringTable.bcoh(801807));

                    // IsRequired makes this string NOT NULL. As part of the alternate key below,
                    // it could not be null in any case, because key properties are always
                    // required.
                    b.Property<string>(StringTable.bcoh(801128))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(801569));

                    b.HasKey(StringTable.bcoh(800493));

                    // Alternate key on (Guid, string, int), in that order. The database enforces a
                    // unique constraint over the combination, so (g, "a", 1) and (g, "a", 2) may
                    // coexist but a second (g, "a", 1) is rejected. EF also refuses to change
                    // these values on a tracked entity after it is saved, and the key can be the
                    // target of another type's foreign key.
                    b.HasAlternateKey(StringTable.bcoh(801855), StringTable.bcoh(801128), StringTable.bcoh(798908));

                    // The alternate key's index leads with the Guid, so this separate index serves
                    // lookups by the string alone.
                    b.HasIndex(StringTable.bcoh(801128));

                    b.ToTable(StringTable.bcoh(801574));
                });

            // Serial key, an indexed int and an indexed Guid. It is the dependent of two required
            // relationships: one restricts deletes and the other cascades them.
            modelBuilder.Entity(StringTable.bcoh(694877), b =>
                {
                    b.Property<int>(StringTable.bcoh(801772))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(801784))
                        .HasAnnotation(StringTable.bcoh(795670), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(796416))
                        .HasColumnType(StringTable.bcoh(801784));

                    b.Property<Guid>(StringTable.bcoh(796645))
                        .HasColumnType(StringTable.bcoh(794872));

                    b.HasKey(StringTable.bcoh(801772));

                    b.HasIndex(StringTable.bcoh(796416));

                    b.HasIndex(StringTable.bcoh(796645));

                    b.ToTable(StringTable.bcoh(794830));
                });

            // Serial key and ten other properties: four strings (three required), four Guids (two
            // with a fixed database default) and two ints (one defaulting to 0). Five of these
            // form an alternate key, and one Guid is indexed.
            modelBuilder.Entity(StringTable.bcoh(694957), b =>
                {
                    b.Property<int>(StringTable.bcoh(795219))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(795182))
                        .HasAnnotation(StringTable.bcoh(797902), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(797006))
                        .HasColumnType(StringTable.bcoh(796911));

                    b.Property<string>(StringTable.bcoh(797631))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(796911));

                    // The database default for this Guid is built from new Guid(lookup result).
                    // The Guid(string) constructor parses when the model is built and throws
                    // FormatException if the text is not a valid GUID. When EF inserts a row whose
                    // property still holds default(Guid), it omits the column and the database
                    // default is stored.
                    b.Property<Guid>(StringTable.bcoh(797431))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(808521))
                        .HasDefaultValue(new Guid(StringTable.bcoh(807274)));

                    b.Property<string>(StringTable.bcoh(807531))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(796911));

                    b.Property<string>(StringTable.bcoh(809991))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(796911));

                    b.Property<int>(StringTable.bcoh(810870))
                        .HasColumnType(StringTable.bcoh(795182));

                    // Int with a database default of 0. An insert with the property still 0 leaves
                    // it to the database, which writes 0.
                    b.Property<int>(StringTable.bcoh(809063))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(795182))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(809761))
                        .HasColumnType(StringTable.bcoh(808521));

                    // Same default as the earlier Guid, built from the same
                    // StringTable.bcoh(807274) argument. Both columns therefore start with one
                    // shared value unless the application sets them.
                    b.Property<Guid>(StringTable.bcoh(809788))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(808521))
                        .HasDefaultValue(new Guid(StringTable.bcoh(807274)));

                    b.Property<Guid>(StringTable.bcoh(809731))
                        .HasColumnType(StringTable.bcoh(808521));

                    b.HasKey(StringTable.bcoh(795219));

                    // Five-column alternate key. One of its columns is the defaulted Guid, so two
                    // rows that both leave it at its default must differ in at least one of the
                    // other four columns. EF blocks changes to any of these five values once the
                    // row is saved.
                    b.HasAlternateKey(StringTable.bcoh(797631), StringTable.bcoh(809761), StringTable.bcoh(797431), StringTable.bcoh(807531), StringTable.bcoh(809991));

                    // Index on the second alternate-key column, which the constraint's index, led
                    // by the first column, cannot serve on its own.
                    b.HasIndex(StringTable.bcoh(809761));

                    b.ToTable(StringTable.bcoh(803018));
                });

            // Guid key with no value generation, so its value must be set before saving. Four
            // optional strings and three bools follow. The type takes part in a one-to-one
            // relationship declared later.
            modelBuilder.Entity(StringTable.bcoh(689442), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(803448))
                        .HasColumnType(StringTable.bcoh(806239));

                    b.Property<string>(StringTable.bcoh(806182))
                        .HasColumnType(StringTable.bcoh(805338));

                    b.Property<string>(StringTable.bcoh(804984))
                        .HasColumnType(StringTable.bcoh(805338));

                    b.Property<string>(StringTable.bcoh(804976))
                        .HasColumnType(StringTable.bcoh(805338));

                    b.Property<bool>(StringTable.bcoh(805017))
                        .HasColumnType(StringTable.bcoh(805838));

                    b.Property<bool>(StringTable.bcoh(805762))
                        .HasColumnType(StringTable.bcoh(805838));

                    b.Property<bool>(StringTable.bcoh(816776))
                        .HasColumnType(StringTable.bcoh(805838));

                    b.Property<string>(StringTable.bcoh(815945))
                        .HasColumnType(StringTable.bcoh(805338));

                    b.HasKey(StringTable.bcoh(803448));

                    b.ToTable(StringTable.bcoh(818808));
                });

            // Guid key with no value generation plus thirty-three other properties: sixteen bools,
            // fourteen optional strings, two ints and one nullable TimeSpan. It has no index and
            // takes part in a one-to-one relationship declared later.
            modelBuilder.Entity(StringTable.bcoh(689661), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(817349))
                        .HasColumnType(StringTable.bcoh(812766));

                    b.Property<int>(StringTable.bcoh(812716))
                        .HasColumnType(StringTable.bcoh(811510));

                    b.Property<bool>(StringTable.bcoh(811485))
                        .HasColumnType(StringTable.bcoh(811424));

                    b.Property<bool>(StringTable.bcoh(811167))
                        .HasColumnType(StringTable.bcoh(811424));

                    b.Property<bool>(StringTable.bcoh(811600))
                        .HasColumnType(StringTable.bcoh(811424));

                    b.Property<bool>(StringTable.bcoh(811565))
                        .HasColumnType(StringTable.bcoh(811424));

                    b.Property<bool>(StringTable.bcoh(811576))
                        .HasColumnType(StringTable.bcoh(811424));

                    b.Property<string>(StringTable.bcoh(811533))
                        .HasColumnType(StringTable.bcoh(811718));

                    b.Property<string>(StringTable.bcoh(811739))
                        .HasColumnType(StringTable.bcoh(811718));

                    b.Property<bool>(StringTable.bcoh(811656))
                        .HasColumnType(StringTable.bcoh(811424));

                    b.Property<string>(StringTable.bcoh(814112))
                        .HasColumnType(StringTable.bcoh(811718));

                    b.Property<string>(StringTable.bcoh(814299))
                        .HasColumnType(StringTable.bcoh(811718));

                    b.Property<string>(StringTable.bcoh(813094))
                        .HasColumnType(StringTable.bcoh(811718));

                    b.Property<bool>(StringTable.bcoh(813709))
                        .HasColumnType(StringTable.bcoh(811424));

                    b.Property<bool>(StringTable.bcoh(889943))
                        .HasColumnType(StringTable.bcoh(811424));

                    b.Property<string>(StringTable.bcoh(890682))
                        .HasColumnType(StringTable.bcoh(811718));

                    // Nullable TimeSpan, so the column accepts NULL. A value is stored using the
                    // column type named by the lookup.
                    b.Property<TimeSpan?>(StringTable.bcoh(890592))
                        .HasColumnType(StringTable.bcoh(890561));

                    b.Property<int>(StringTable.bcoh(890586))
                        .HasColumnType(StringTable.bcoh(811510));

                    b.Property<string>(StringTable.bcoh(890517))
                        .HasColumnType(StringTable.bcoh(811718));

                    b.Property<string>(StringTable.bcoh(889790))
                        .HasColumnType(StringTable.bcoh(811718));

                    b.Property<string>(StringTable.bcoh(892295))
                        .HasColumnType(StringTable.bcoh(811718));

                    b.Property<bool>(StringTable.bcoh(892000))
                        .HasColumnType(StringTable.bcoh(811424));

                    b.Property<bool>(StringTable.bcoh(892511))
                        .HasColumnType(StringTable.bcoh(811424));

                    b.Property<bool>(StringTable.bcoh(892439))
                        .HasColumnType(StringTable.bcoh(811424));

                    b.Property<bool>(StringTable.bcoh(891268))
                        .HasColumnType(StringTable.bcoh(811424));

                    b.Property<bool>(StringTable.bcoh(890976))
                        .HasColumnType(StringTable.bcoh(811424));

                    b.Property<bool>(StringTable.bcoh(890968))
                        .HasColumnType(StringTable.bcoh(811424));

                    b.Property<bool>(StringTable.bcoh(891426))
                        .HasColumnType(StringTable.bcoh(811424));

                    b.Property<string>(StringTable.bcoh(891412))
                        .HasColumnType(StringTable.bcoh(811718));

                    b.Property<bool>(StringTable.bcoh(891633))
                        .HasColumnType(StringTable.bcoh(811424));

                    b.Property<string>(StringTable.bcoh(885894))
                        .HasColumnType(StringTable.bcoh(811718));

                    b.Property<string>(StringTable.bcoh(884984))
                        .HasColumnType(StringTable.bcoh(811718));

                    b.Property<string>(StringTable.bcoh(885741))
                        .HasColumnType(StringTable.bcoh(811718));

                    b.Property<string>(StringTable.bcoh(885679))
                        .HasColumnType(StringTable.bcoh(811718));

                    b.HasKey(StringTable.bcoh(817349));

                    b.ToTable(StringTable.bcoh(885445));
                });

            // Guid key with no value generation, two bools, three optional strings, two ints and a
            // long. It takes part in a one-to-one relationship declared later.
            modelBuilder.Entity(StringTable.bcoh(689263), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(887817))
                        .HasColumnType(StringTable.bcoh(888473));

                    b.Property<bool>(StringTable.bcoh(887009))
                        .HasColumnType(StringTable.bcoh(887721));

                    b.Property<string>(StringTable.bcoh(887469))
                        .HasColumnType(StringTable.bcoh(898364));

                    b.Property<int>(StringTable.bcoh(898513))
                        .HasColumnType(StringTable.bcoh(898475));

                    b.Property<bool>(StringTable.bcoh(899014))
                        .HasColumnType(StringTable.bcoh(887721));

                    // long holds 64-bit values. Unlike the serial long key further up, this one
                    // has no generation, so its value comes only from the object.
                    b.Property<long>(StringTable.bcoh(898730))
                        .HasColumnType(StringTable.bcoh(897394));

                    b.Property<string>(StringTable.bcoh(897992))
                        .HasColumnType(StringTable.bcoh(898364));

                    b.Property<string>(StringTable.bcoh(897985))
                        .HasColumnType(StringTable.bcoh(898364));

                    b.Property<int>(StringTable.bcoh(900390))
                        .HasColumnType(StringTable.bcoh(898475));

                    b.HasKey(StringTable.bcoh(887817));

                    b.ToTable(StringTable.bcoh(900908));
                });

            // Serial key, an optional string and a Guid under a unique index. A one-to-one
            // relationship for this type follows later.
            modelBuilder.Entity(StringTable.bcoh(689204), b =>
                {
                    b.Property<int>(StringTable.bcoh(901098))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(899324))
                        .HasAnnotation(StringTable.bcoh(899258), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(899947))
                        .HasColumnType(StringTable.bcoh(899885));

                    b.Property<Guid>(StringTable.bcoh(894111))
                        .HasColumnType(StringTable.bcoh(894491));

                    b.HasKey(StringTable.bcoh(901098));

                    // Unique index on the Guid. Inserting a second row with a Guid already present
                    // fails at the database, so each Guid value appears in at most one row of this
                    // table.
                    b.HasIndex(StringTable.bcoh(894111))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(893913));
                });

            // Serial key, an int, an indexed Guid and an optional string. A required cascading
            // relationship follows.
            modelBuilder.Entity(StringTable.bcoh(689853), b =>
                {
                    b.Property<int>(StringTable.bcoh(896315))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(896310))
                        .HasAnnotation(StringTable.bcoh(896448), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(896431))
                        .HasColumnType(StringTable.bcoh(896310));

                    b.Property<Guid>(StringTable.bcoh(896445))
                        .HasColumnType(StringTable.bcoh(896403));

                    b.Property<string>(StringTable.bcoh(896089))
                        .HasColumnType(StringTable.bcoh(895934));

                    b.HasKey(StringTable.bcoh(896315));

                    b.HasIndex(StringTable.bcoh(896445));

                    b.ToTable(StringTable.bcoh(906595));
                });

            // Serial key, two nullable DateTimes and an indexed Guid.
            modelBuilder.Entity(StringTable.bcoh(691571), b =>
                {
                    b.Property<int>(StringTable.bcoh(906303))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(906085))
                        .HasAnnotation(StringTable.bcoh(909044), NpgsqlValueGenerationStrategy.SerialColumn);

                    // DateTime? columns accept NULL, unlike the plain DateTime properties
                    // elsewhere in this model, so "no value" is stored as NULL rather than
                    // DateTime.MinValue.
                    b.Property<DateTime?>(StringTable.bcoh(908030))
                        .HasColumnType(StringTable.bcoh(902613));

                    b.Property<Guid>(StringTable.bcoh(902541))
                        .HasColumnType(StringTable.bcoh(902023));

                    b.Property<DateTime?>(StringTable.bcoh(901784))
                        .HasColumnType(StringTable.bcoh(902613));

                    b.HasKey(StringTable.bcoh(906303));

                    b.HasIndex(StringTable.bcoh(902541));

                    b.ToTable(StringTable.bcoh(904428));
                });

            // Serial key, an indexed int, a bool and an optional string. It is a cascading
            // dependent and also has two navigations registered in the third pass.
            modelBuilder.Entity(StringTable.bcoh(691461), b =>
                {
                    b.Property<int>(StringTable.bcoh(905022))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(904987))
                        .HasAnnotation(StringTable.bcoh(904979), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(904926))
                        .HasColumnType(StringTable.bcoh(904987));

                    b.Property<bool>(StringTable.bcoh(904036))
                        .HasColumnType(StringTable.bcoh(903912));

                    b.Property<string>(StringTable.bcoh(914928))
                        .HasColumnType(StringTable.bcoh(914610));

                    b.HasKey(StringTable.bcoh(905022));

                    b.HasIndex(StringTable.bcoh(904926));

                    b.ToTable(StringTable.bcoh(914615));
                });

            // Guid key created on add, two DateTimes, six optional strings, three Guids (one
            // indexed), a bool and an int. Its relationship later has no collection on the
            // principal.
            modelBuilder.Entity(StringTable.bcoh(692028), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(914575))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(915318));

                    b.Property<DateTime>(StringTable.bcoh(915190))
                        .HasColumnType(StringTable.bcoh(913433));

                    b.Property<string>(StringTable.bcoh(916890))
                        .HasColumnType(StringTable.bcoh(917375));

                    b.Property<Guid>(StringTable.bcoh(917364))
                        .HasColumnType(StringTable.bcoh(915318));

                    b.Property<Guid>(StringTable.bcoh(917455))
                        .HasColumnType(StringTable.bcoh(915318));

                    b.Property<string>(StringTable.bcoh(917040))
                        .HasColumnType(StringTable.bcoh(917375));

                    b.Property<string>(StringTable.bcoh(910770))
                        .HasColumnType(StringTable.bcoh(917375));

                    b.Property<string>(StringTable.bcoh(910451))
                        .HasColumnType(StringTable.bcoh(917375));

                    b.Property<string>(StringTable.bcoh(910402))
                        .HasColumnType(StringTable.bcoh(917375));

                    b.Property<string>(StringTable.bcoh(910494))
                        .HasColumnType(StringTable.bcoh(917375));

                    b.Property<DateTime>(StringTable.bcoh(910487))
                        .HasColumnType(StringTable.bcoh(913433));

                    b.Property<bool>(StringTable.bcoh(910905))
                        .HasColumnType(StringTable.bcoh(910857));

                    b.Property<Guid>(StringTable.bcoh(910872))
                        .HasColumnType(StringTable.bcoh(915318));

                    b.Property<int>(StringTable.bcoh(909796))
                        .HasColumnType(StringTable.bcoh(909738));

                    b.HasKey(StringTable.bcoh(914575));

                    b.HasIndex(StringTable.bcoh(917364));

                    b.ToTable(StringTable.bcoh(910281));
                });

            // Serial key and twenty other properties: twelve optional strings, four DateTimes, one
            // int, one bool, one indexed Guid and one double. It is a cascading dependent and has
            // three navigations registered in the third pass.
            modelBuilder.Entity(StringTable.bcoh(700801), b =>
                {
                    b.Property<int>(StringTable.bcoh(913281))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(913287))
                        .HasAnnotation(StringTable.bcoh(911695), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(911575))
                        .HasColumnType(StringTable.bcoh(911545));

                    b.Property<int>(StringTable.bcoh(911499))
                        .HasColumnType(StringTable.bcoh(913287));

                    b.Property<string>(StringTable.bcoh(911511))
                        .HasColumnType(StringTable.bcoh(911545));

                    b.Property<string>(StringTable.bcoh(912231))
                        .HasColumnType(StringTable.bcoh(911545));

                    b.Property<DateTime>(StringTable.bcoh(911878))
                        .HasColumnType(StringTable.bcoh(858036));

                    b.Property<string>(StringTable.bcoh(857696))
                        .HasColumnType(StringTable.bcoh(911545));

                    b.Property<string>(StringTable.bcoh(856403))
                        .HasColumnType(StringTable.bcoh(911545));

                    b.Property<string>(StringTable.bcoh(856378))
                        .HasColumnType(StringTable.bcoh(911545));

                    b.Property<string>(StringTable.bcoh(856332))
                        .HasColumnType(StringTable.bcoh(911545));

                    b.Property<bool>(StringTable.bcoh(857011))
                        .HasColumnType(StringTable.bcoh(858398));

                    b.Property<string>(StringTable.bcoh(858556))
                        .HasColumnType(StringTable.bcoh(911545));

                    b.Property<string>(StringTable.bcoh(858296))
                        .HasColumnType(StringTable.bcoh(911545));

                    b.Property<Guid>(StringTable.bcoh(858294))
                        .HasColumnType(StringTable.bcoh(858910));

                    b.Property<string>(StringTable.bcoh(852071))
                        .HasColumnType(StringTable.bcoh(911545));

                    b.Property<string>(StringTable.bcoh(852041))
                        .HasColumnType(StringTable.bcoh(911545));

                    b.Property<DateTime>(StringTable.bcoh(852019))
                        .HasColumnType(StringTable.bcoh(858036));

                    b.Property<DateTime>(StringTable.bcoh(852603))
                        .HasColumnType(StringTable.bcoh(858036));

                    b.Property<DateTime>(StringTable.bcoh(855673))
                        .HasColumnType(StringTable.bcoh(858036));

                    // double is 64-bit floating point with about fifteen significant digits, and
                    // it does not hold decimal fractions such as 0.1 exactly.
                    b.Property<double>(StringTable.bcoh(854117))
                        .HasColumnType(StringTable.bcoh(865644));

                    b.Property<string>(StringTable.bcoh(865912))
                        .HasColumnType(StringTable.bcoh(911545));

                    b.HasKey(StringTable.bcoh(913281));

                    // A non-unique index on the same column as the primary key, so the table
                    // carries both the key's unique index and this one on that column.
                    b.HasIndex(StringTable.bcoh(913281));

                    b.HasIndex(StringTable.bcoh(858294));

                    b.ToTable(StringTable.bcoh(865910));
                });

            // Serial key, three optional strings, a DateTime, a double, a Guid and an int. The
            // Guid and int form an alternate key, and each also has its own index.
            modelBuilder.Entity(StringTable.bcoh(700449), b =>
                {
                    b.Property<int>(StringTable.bcoh(867789))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(867775))
                        .HasAnnotation(StringTable.bcoh(868272), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(866559))
                        .HasColumnType(StringTable.bcoh(861218));

                    b.Property<string>(StringTable.bcoh(861134))
                        .HasColumnType(StringTable.bcoh(861218));

                    b.Property<DateTime>(StringTable.bcoh(863587))
                        .HasColumnType(StringTable.bcoh(863521));

                    b.Property<double>(StringTable.bcoh(863488))
                        .HasColumnType(StringTable.bcoh(863381));

                    b.Property<Guid>(StringTable.bcoh(862635))
                        .HasColumnType(StringTable.bcoh(875890));

                    b.Property<int>(StringTable.bcoh(875895))
                        .HasColumnType(StringTable.bcoh(867775));

                    b.Property<string>(StringTable.bcoh(874819))
                        .HasColumnType(StringTable.bcoh(861218));

                    b.HasKey(StringTable.bcoh(867789));

                    // Alternate key on (Guid, int). Each pair is unique: (g, 1) and (g, 2) are
                    // allowed, but a second (g, 1) is rejected. EF forbids changing either value
                    // after the row is saved.
                    b.HasAlternateKey(StringTable.bcoh(862635), StringTable.bcoh(875895));

                    b.HasIndex(StringTable.bcoh(862635));

                    // Index on the int, the non-leading alternate-key column, so lookups by the
                    // int alone can use an index.
                    b.HasIndex(StringTable.bcoh(875895));

                    b.ToTable(StringTable.bcoh(874811));
                });

            // Serial key, two optional strings, a DateTime, a Guid and an int. Here the alternate
            // key lists the int first and the Guid second. Only the Guid gets its own index,
            // because the key's index already leads with the int.
            modelBuilder.Entity(StringTable.bcoh(700617), b =>
                {
                    b.Property<int>(StringTable.bcoh(870069))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(868714))
                        .HasAnnotation(StringTable.bcoh(869312), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(869017))
                        .HasColumnType(StringTable.bcoh(871777));

                    b.Property<string>(StringTable.bcoh(871799))
                        .HasColumnType(StringTable.bcoh(871777));

                    b.Property<DateTime>(StringTable.bcoh(870678))
                        .HasColumnType(StringTable.bcoh(870614));

                    b.Property<Guid>(StringTable.bcoh(870583))
                        .HasColumnType(StringTable.bcoh(870559));

                    b.Property<int>(StringTable.bcoh(871275))
                        .HasColumnType(StringTable.bcoh(868714));

                    b.HasKey(StringTable.bcoh(870069));

                    // Pair uniqueness over (int, Guid): a second row repeating both values is
                    // rejected, and neither value may change once saved.
                    b.HasAlternateKey(StringTable.bcoh(871275), StringTable.bcoh(870583));

                    b.HasIndex(StringTable.bcoh(870583));

                    b.ToTable(StringTable.bcoh(871294));
                });

            // Serial key, a DateTime, an optional string, an indexed Guid and an indexed int. It
            // depends on two principals and has one navigation registered in the third pass.
            modelBuilder.Entity(StringTable.bcoh(703651), b =>
                {
                    b.Property<int>(StringTable.bcoh(871261))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(871209))
                        .HasAnnotation(StringTable.bcoh(871201), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(871161))
                        .HasColumnType(StringTable.bcoh(882166));

                    b.Property<string>(StringTable.bcoh(882130))
                        .HasColumnType(StringTable.bcoh(882530));

                    b.Property<Guid>(StringTable.bcoh(880976))
                        .HasColumnType(StringTable.bcoh(880957));

                    b.Property<int>(StringTable.bcoh(880908))
                        .HasColumnType(StringTable.bcoh(871209));

                    b.HasKey(StringTable.bcoh(871261));

                    b.HasIndex(StringTable.bcoh(880976));

                    b.HasIndex(StringTable.bcoh(880908));

                    b.ToTable(StringTable.bcoh(880886));
                });

            // Serial key, three Guids (two indexed), a DateTime and an indexed int. It depends on
            // three principals through required cascading relationships declared later.
            modelBuilder.Entity(StringTable.bcoh(704236), b =>
                {
                    b.Property<int>(StringTable.bcoh(883886))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(883888))
                        .HasAnnotation(StringTable.bcoh(884557), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.bcoh(882855))
                        .HasColumnType(StringTable.bcoh(882822));

                    b.Property<DateTime>(StringTable.bcoh(883595))
                        .HasColumnType(StringTable.bcoh(878418));

                    b.Property<Guid>(StringTable.bcoh(878303))
                        .HasColumnType(StringTable.bcoh(882822));

                    b.Property<Guid>(StringTable.bcoh(877411))
                        .HasColumnType(StringTable.bcoh(882822));

                    b.Property<int>(StringTable.bcoh(877369))
                        .HasColumnType(StringTable.bcoh(883888));

                    b.HasKey(StringTable.bcoh(883886));

                    b.HasIndex(StringTable.bcoh(878303));

                    b.HasIndex(StringTable.bcoh(877411));

                    b.HasIndex(StringTable.bcoh(877369));

                    b.ToTable(StringTable.bcoh(877366));
                });

            // Serial key, five optional strings, two DateTimes, three bools and an int, with no
            // index. No later block repeats this lookup.
            modelBuilder.Entity(StringTable.bcoh(697406), b =>
                {
                    b.Property<int>(StringTable.bcoh(877538))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(880460))
                        .HasAnnotation(StringTable.bcoh(880358), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(879092))
                        .HasColumnType(StringTable.bcoh(879068));

                    b.Property<string>(StringTable.bcoh(879057))
                        .HasColumnType(StringTable.bcoh(879068));

                    b.Property<DateTime>(StringTable.bcoh(879008))
                        .HasColumnType(StringTable.bcoh(878993));

                    b.Property<DateTime>(StringTable.bcoh(878717))
                        .HasColumnType(StringTable.bcoh(878993));

                    b.Property<string>(StringTable.bcoh(878597))
                        .HasColumnType(StringTable.bcoh(879068));

                    b.Property<bool>(StringTable.bcoh(879387))
                        .HasColumnType(StringTable.bcoh(879216));

                    b.Property<bool>(StringTable.bcoh(879176))
                        .HasColumnType(StringTable.bcoh(879216));

                    b.Property<bool>(StringTable.bcoh(879147))
                        .HasColumnType(StringTable.bcoh(879216));

                    b.Property<string>(StringTable.bcoh(955654))
                        .HasColumnType(StringTable.bcoh(879068));

                    b.Property<string>(StringTable.bcoh(955888))
                        .HasColumnType(StringTable.bcoh(879068));

                    b.Property<int>(StringTable.bcoh(955840))
                        .HasColumnType(StringTable.bcoh(880460));

                    b.HasKey(StringTable.bcoh(877538));

                    b.ToTable(StringTable.bcoh(955807));
                });

            // Serial key, two nullable doubles, an indexed Guid and an optional string.
            modelBuilder.Entity(StringTable.bcoh(697597), b =>
                {
                    b.Property<int>(StringTable.bcoh(955432))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(956197))
                        .HasAnnotation(StringTable.bcoh(957732), NpgsqlValueGenerationStrategy.SerialColumn);

                    // double? columns accept NULL, so a missing value is stored as NULL rather
                    // than 0.
                    b.Property<double?>(StringTable.bcoh(957890))
                        .HasColumnType(StringTable.bcoh(957908));

                    b.Property<Guid>(StringTable.bcoh(957861))
                        .HasColumnType(StringTable.bcoh(957877));

                    b.Property<string>(StringTable.bcoh(957605))
                        .HasColumnType(StringTable.bcoh(956480));

                    b.Property<double?>(StringTable.bcoh(950636))
                        .HasColumnType(StringTable.bcoh(957908));

                    b.HasKey(StringTable.bcoh(955432));

                    b.HasIndex(StringTable.bcoh(957861));

                    b.ToTable(StringTable.bcoh(950504));
                });

            // Serial key, two DateTimes, a bool and two optional strings, one of them indexed. Its
            // only relationship, declared later, is optional.
            modelBuilder.Entity(StringTable.bcoh(696790), b =>
                {
                    b.Property<int>(StringTable.bcoh(951174))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(951189))
                        .HasAnnotation(StringTable.bcoh(953932), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(953888))
                        .HasColumnType(StringTable.bcoh(952563));

                    b.Property<DateTime>(StringTable.bcoh(952884))
                        .HasColumnType(StringTable.bcoh(952563));

                    b.Property<bool>(StringTable.bcoh(952999))
                        .HasColumnType(StringTable.bcoh(963695));

                    b.Property<string>(StringTable.bcoh(964355))
                        .HasColumnType(StringTable.bcoh(964249));

                    b.Property<string>(StringTable.bcoh(962935))
                        .HasColumnType(StringTable.bcoh(964249));

                    b.HasKey(StringTable.bcoh(951174));

                    b.HasIndex(StringTable.bcoh(962935));

                    b.ToTable(StringTable.bcoh(962566));
                });

            // String key set by the application, with a concurrency token, a required
            // discriminator string and two optional strings limited to 256 characters, one of them
            // under a unique named index. HasDiscriminator and the absence of HasBaseType make
            // this the root of a table-per-hierarchy mapping, where derived types share its table.
            modelBuilder.Entity(StringTable.bcoh(697227), b =>
                {
                    b.Property<string>(StringTable.bcoh(963183))
                        .HasColumnType(StringTable.bcoh(963101));

                    // Concurrency token: updates and deletes of the row only succeed if this value
                    // still matches what EF last read; otherwise SaveChanges throws
                    // DbUpdateConcurrencyException.
                    b.Property<string>(StringTable.bcoh(963297))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(963101));

                    // This required string is the discriminator set up at the end of the block. EF
                    // writes each type's discriminator value into it on insert and uses it to
                    // filter queries.
                    b.Property<string>(StringTable.bcoh(963254))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(963101));

                    b.Property<string>(StringTable.bcoh(966585))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(966171));

                    b.Property<string>(StringTable.bcoh(966370))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(966171));

                    b.HasKey(StringTable.bcoh(963183));

                    // Named unique index on a nullable string. Duplicate non-null values are
                    // rejected, while NULLs may repeat under PostgreSQL's default.
                    b.HasIndex(StringTable.bcoh(966370))
                        .IsUnique()
                        .HasDatabaseName(StringTable.bcoh(958952));

                    b.ToTable(StringTable.bcoh(958917));

                    // Rows of this type carry the value returned by the lookup in the
                    // discriminator column. A derived type mapped to the same table uses a
                    // different value to tell its rows apart.
                    b.HasDiscriminator<string>(StringTable.bcoh(963254)).HasValue(StringTable.bcoh(958929));
                });

            // Serial key, two optional strings and one required, indexed string. Its relationship
            // later has no navigation on either side.
            modelBuilder.Entity(StringTable.bcoh(696958), b =>
                {
                    b.Property<int>(StringTable.bcoh(961859))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(962018))
                        .HasAnnotation(StringTable.bcoh(962033), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(962377))
                        .HasColumnType(StringTable.bcoh(962241));

                    b.Property<string>(StringTable.bcoh(962246))
                        .HasColumnType(StringTable.bcoh(962241));

                    b.Property<string>(StringTable.bcoh(962257))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(962241));

                    b.HasKey(StringTable.bcoh(961859));

                    b.HasIndex(StringTable.bcoh(962257));

                    b.ToTable(StringTable.bcoh(962221));
                });

            // Same shape as the previous type: serial key, two optional strings and a required
            // indexed string, again with a relationship that has no navigations.
            modelBuilder.Entity(StringTable.bcoh(698972), b =>
                {
                    b.Property<int>(StringTable.bcoh(961109))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(961057))
                        .HasAnnotation(StringTable.bcoh(972086), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(972254))
                        .HasColumnType(StringTable.bcoh(972190));

                    b.Property<string>(StringTable.bcoh(972739))
                        .HasColumnType(StringTable.bcoh(972190));

                    b.Property<string>(StringTable.bcoh(972690))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(972190));

                    b.HasKey(StringTable.bcoh(961109));

                    b.HasIndex(StringTable.bcoh(972690));

                    b.ToTable(StringTable.bcoh(968449));
                });

            // Four strings. The first two form a composite key, one is optional, and a required
            // one is indexed. The key columns have no generation and must be set by the
            // application.
            modelBuilder.Entity(StringTable.bcoh(708924), b =>
                {
                    b.Property<string>(StringTable.bcoh(966982))
                        .HasColumnType(StringTable.bcoh(966948));

                    b.Property<string>(StringTable.bcoh(966969))
                        .HasColumnType(StringTable.bcoh(966948));

                    b.Property<string>(StringTable.bcoh(966807))
                        .HasColumnType(StringTable.bcoh(966948));

                    b.Property<string>(StringTable.bcoh(967517))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(966948));

                    // Composite string key: the pair must be unique. For example, ("a", "b") and
                    // ("a", "c") may coexist, but ("a", "b") only once.
                    b.HasKey(StringTable.bcoh(966982), StringTable.bcoh(966969));

                    b.HasIndex(StringTable.bcoh(967517));

                    b.ToTable(StringTable.bcoh(967508));
                });

            // Only two strings, which together form the composite key, with a separate index on
            // the second. Two relationships later reference other types without navigations.
            modelBuilder.Entity(StringTable.bcoh(709115), b =>
                {
                    b.Property<string>(StringTable.bcoh(979547))
                        .HasColumnType(StringTable.bcoh(982040));

                    b.Property<string>(StringTable.bcoh(982045))
                        .HasColumnType(StringTable.bcoh(982040));

                    b.HasKey(StringTable.bcoh(979547), StringTable.bcoh(982045));

                    // The key's index leads with the first column, so this index serves lookups by
                    // the second column alone.
                    b.HasIndex(StringTable.bcoh(982045));

                    b.ToTable(StringTable.bcoh(982036));
                });

            // Four strings, three of them in a composite key whose listed order decides the
            // leading column of its index. The fourth is optional. One required cascading
            // relationship follows.
            modelBuilder.Entity(StringTable.bcoh(712209), b =>
                {
                    b.Property<string>(StringTable.bcoh(982233))
                        .HasColumnType(StringTable.bcoh(981000));

                    b.Property<string>(StringTable.bcoh(981157))
                        .HasColumnType(StringTable.bcoh(981000));

                    b.Property<string>(StringTable.bcoh(981826))
                        .HasColumnType(StringTable.bcoh(981000));

                    b.Property<string>(StringTable.bcoh(976644))
                        .HasColumnType(StringTable.bcoh(981000));

                    b.HasKey(StringTable.bcoh(982233), StringTable.bcoh(981157), StringTable.bcoh(981826));

                    b.ToTable(StringTable.bcoh(978351));
                });

            // Guid key created on add, an indexed Guid, an int and another Guid. Its relationship
            // later has no collection on the principal.
            modelBuilder.Entity(StringTable.bcoh(711352), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(922946))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(922787));

                    b.Property<Guid>(StringTable.bcoh(924722))
                        .HasColumnType(StringTable.bcoh(922787));

                    b.Property<int>(StringTable.bcoh(920666))
                        .HasColumnType(StringTable.bcoh(921399));

                    b.Property<Guid>(StringTable.bcoh(919852))
                        .HasColumnType(StringTable.bcoh(922787));

                    b.HasKey(StringTable.bcoh(922946));

                    b.HasIndex(StringTable.bcoh(924722));

                    b.ToTable(StringTable.bcoh(931377));
                });

            // Guid key created on add and two optional strings. No later block repeats this
            // lookup.
            modelBuilder.Entity(StringTable.bcoh(705353), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(929930))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(933623));

                    b.Property<string>(StringTable.bcoh(927202))
                        .HasColumnType(StringTable.bcoh(927230));

                    b.Property<string>(StringTable.bcoh(926149))
                        .HasColumnType(StringTable.bcoh(927230));

                    b.HasKey(StringTable.bcoh(929930));

                    b.ToTable(StringTable.bcoh(938221));
                });

            // Serial key and two optional strings. No later block repeats this lookup.
            modelBuilder.Entity(StringTable.bcoh(705342), b =>
                {
                    b.Property<int>(StringTable.bcoh(940176))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(940843))
                        .HasAnnotation(StringTable.bcoh(940849), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(940823))
                        .HasColumnType(StringTable.bcoh(935013));

                    b.Property<string>(StringTable.bcoh(934945))
                        .HasColumnType(StringTable.bcoh(935013));

                    b.HasKey(StringTable.bcoh(940176));

                    b.ToTable(StringTable.bcoh(935925));
                });

            // Serial key, an indexed string and an indexed int. Later, one optional and one
            // required relationship are declared from here, both without a collection on the
            // principal.
            modelBuilder.Entity(StringTable.bcoh(708050), b =>
                {
                    b.Property<int>(StringTable.bcoh(935858))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(935524))
                        .HasAnnotation(StringTable.bcoh(934011), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(933911))
                        .HasColumnType(StringTable.bcoh(937002));

                    b.Property<int>(StringTable.bcoh(937196))
                        .HasColumnType(StringTable.bcoh(935524));

                    b.HasKey(StringTable.bcoh(935858));

                    b.HasIndex(StringTable.bcoh(933911));

                    b.HasIndex(StringTable.bcoh(937196));

                    b.ToTable(StringTable.bcoh(947524));
                });

            // Guid key created on add, a bool, two DateTimes, an indexed Guid and an optional
            // string. It is a cascading dependent declared later.
            modelBuilder.Entity(StringTable.bcoh(708315), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(947467))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(947458));

                    b.Property<bool>(StringTable.bcoh(947173))
                        .HasColumnType(StringTable.bcoh(946881));

                    b.Property<DateTime>(StringTable.bcoh(942170))
                        .HasColumnType(StringTable.bcoh(942844));

                    b.Property<DateTime>(StringTable.bcoh(945639))
                        .HasColumnType(StringTable.bcoh(942844));

                    b.Property<Guid>(StringTable.bcoh(945650))
                        .HasColumnType(StringTable.bcoh(947458));

                    b.Property<string>(StringTable.bcoh(945626))
                        .HasColumnType(StringTable.bcoh(945893));

                    b.HasKey(StringTable.bcoh(947467));

                    b.HasIndex(StringTable.bcoh(945650));

                    b.ToTable(StringTable.bcoh(945833));
                });

            // Serial key, an int, an indexed string and an indexed Guid. Later it gets one
            // optional and one required relationship, in the same form as the type two blocks up.
            modelBuilder.Entity(StringTable.bcoh(708227), b =>
                {
                    b.Property<int>(StringTable.bcoh(1020318))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1019994))
                        .HasAnnotation(StringTable.bcoh(1020108), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1020532))
                        .HasColumnType(StringTable.bcoh(1019994));

                    b.Property<string>(StringTable.bcoh(1020465))
                        .HasColumnType(StringTable.bcoh(1020550));

                    b.Property<Guid>(StringTable.bcoh(1023753))
                        .HasColumnType(StringTable.bcoh(1023977));

                    b.HasKey(StringTable.bcoh(1020318));

                    b.HasIndex(StringTable.bcoh(1020465));

                    b.HasIndex(StringTable.bcoh(1023753));

                    b.ToTable(StringTable.bcoh(1023963));
                });

            // Guid key created on add, three ints, an indexed Guid and a bool. One required
            // cascading relationship follows.
            modelBuilder.Entity(StringTable.bcoh(707364), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1017742))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1017461));

                    b.Property<int>(StringTable.bcoh(1015935))
                        .HasColumnType(StringTable.bcoh(1015901));

                    b.Property<int>(StringTable.bcoh(1019121))
                        .HasColumnType(StringTable.bcoh(1015901));

                    b.Property<int>(StringTable.bcoh(1018859))
                        .HasColumnType(StringTable.bcoh(1015901));

                    b.Property<Guid>(StringTable.bcoh(1018855))
                        .HasColumnType(StringTable.bcoh(1017461));

                    b.Property<bool>(StringTable.bcoh(1029126))
                        .HasColumnType(StringTable.bcoh(1029137));

                    b.HasKey(StringTable.bcoh(1017742));

                    b.HasIndex(StringTable.bcoh(1018855));

                    b.ToTable(StringTable.bcoh(1029953));
                });

            // Serial key, an optional string and an indexed int, with one required cascading
            // relationship later.
            modelBuilder.Entity(StringTable.bcoh(707497), b =>
                {
                    b.Property<int>(StringTable.bcoh(1028462))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1028437))
                        .HasAnnotation(StringTable.bcoh(1028919), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1031567))
                        .HasColumnType(StringTable.bcoh(1031290));

                    b.Property<int>(StringTable.bcoh(1031813))
                        .HasColumnType(StringTable.bcoh(1028437));

                    b.HasKey(StringTable.bcoh(1028462));

                    b.HasIndex(StringTable.bcoh(1031813));

                    b.ToTable(StringTable.bcoh(1030699));
                });

            // Serial key, two optional strings, a DateTime, a double and two ints, the first int
            // indexed.
            modelBuilder.Entity(StringTable.bcoh(707143), b =>
                {
                    b.Property<int>(StringTable.bcoh(1030674))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1025794))
                        .HasAnnotation(StringTable.bcoh(1024106), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1027653))
                        .HasColumnType(StringTable.bcoh(1039445));

                    b.Property<DateTime>(StringTable.bcoh(1039378))
                        .HasColumnType(StringTable.bcoh(1033707));

                    b.Property<string>(StringTable.bcoh(1033638))
                        .HasColumnType(StringTable.bcoh(1039445));

                    b.Property<double>(StringTable.bcoh(1033465))
                        .HasColumnType(StringTable.bcoh(1033778));

                    b.Property<int>(StringTable.bcoh(1035747))
                        .HasColumnType(StringTable.bcoh(1025794));

                    b.Property<int>(StringTable.bcoh(1036177))
                        .HasColumnType(StringTable.bcoh(1025794));

                    b.HasKey(StringTable.bcoh(1030674));

                    b.HasIndex(StringTable.bcoh(1035747));

                    b.ToTable(StringTable.bcoh(1045993));
                });

            // Derived type. HasBaseType places it under the type named by the lookup, so it
            // inherits that type's key and table and declares no HasKey or ToTable of its own.
            modelBuilder.Entity(StringTable.bcoh(707098), b =>
                {
                    b.HasBaseType(StringTable.bcoh(1046454));

                    // In a table-per-hierarchy mapping, properties added by a derived type become
                    // columns of the shared table. Those columns accept NULL because rows of other
                    // types in the hierarchy have no value for them; this applies even to the bool
                    // below.
                    b.Property<string>(StringTable.bcoh(1044523))
                        .HasColumnType(StringTable.bcoh(1045417));

                    b.Property<bool>(StringTable.bcoh(1048129))
                        .HasColumnType(StringTable.bcoh(1048087));

                    // HasDiscriminator with no property uses the discriminator inherited from the
                    // base type. This value marks the rows that are read back as this derived
                    // type.
                    b.HasDiscriminator().HasValue(StringTable.bcoh(1047206));
                });

            // Second pass. Each block reopens a type declared above by repeating its lookup and
            // adds relationships. HasOne names the principal type and this side's navigation,
            // WithMany names the principal's collection, and HasForeignKey names the key column
            // here. IsRequired makes the foreign key mandatory. Cascade means deleting the
            // principal also deletes these rows, both in the database and for tracked entities.
            modelBuilder.Entity(StringTable.bcoh(620261), b =>
                {
                    b.HasOne(StringTable.bcoh(1041742), StringTable.bcoh(1041901))
                        .WithMany(StringTable.bcoh(1041375))
                        .HasForeignKey(StringTable.bcoh(1041336))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Registers the reference navigation named in HasOne above. Navigation only
                    // configures a navigation already in the model and adds no column.
                    b.Navigation(StringTable.bcoh(1041901));
                });

            // Same required, cascading shape: a row here cannot exist without its principal and is
            // removed when that principal is deleted.
            modelBuilder.Entity(StringTable.bcoh(620207), b =>
                {
                    b.HasOne(StringTable.bcoh(1043755), StringTable.bcoh(1043729))
                        .WithMany(StringTable.bcoh(1044325))
                        .HasForeignKey(StringTable.bcoh(1044282))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1043729));
                });

            modelBuilder.Entity(StringTable.bcoh(621846), b =>
                {
                    // Three relationships with no IsRequired and no OnDelete, so each is optional
                    // and its foreign key may be NULL. The default for optional relationships is
                    // ClientSetNull: deleting a principal sets the key to NULL on tracked
                    // dependents. The database constraint does not cascade, so it refuses a delete
                    // while untracked rows still point at the principal.
                    b.HasOne(StringTable.bcoh(1042795), StringTable.bcoh(1042782))
                        .WithMany(StringTable.bcoh(1043119))
                        .HasForeignKey(StringTable.bcoh(1043073));

                    // All three relationships pass the same collection-name lookup to WithMany, so
                    // each principal type exposes its collection of these rows under that one
                    // name.
                    b.HasOne(StringTable.bcoh(1043096), StringTable.bcoh(988534))
                        .WithMany(StringTable.bcoh(1043119))
                        .HasForeignKey(StringTable.bcoh(988494));

                    b.HasOne(StringTable.bcoh(988504), StringTable.bcoh(988469))
                        .WithMany(StringTable.bcoh(1043119))
                        .HasForeignKey(StringTable.bcoh(988428));

                    // One Navigation call per HasOne, each repeating the navigation name passed
                    // there.
                    b.Navigation(StringTable.bcoh(1042782));

                    b.Navigation(StringTable.bcoh(988534));

                    b.Navigation(StringTable.bcoh(988469));
                });

            // Required cascading dependent. The navigation on this side is registered right after,
            // and the type gets a further navigation in the third pass.
            modelBuilder.Entity(StringTable.bcoh(620835), b =>
                {
                    b.HasOne(StringTable.bcoh(988358), StringTable.bcoh(989030))
                        .WithMany(StringTable.bcoh(987540))
                        .HasForeignKey(StringTable.bcoh(987888))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(989030));
                });

            // WithMany() with no name means the principal has no collection of these rows. The
            // relationship is reachable only through this side's reference and the foreign key.
            modelBuilder.Entity(StringTable.bcoh(615454), b =>
                {
                    b.HasOne(StringTable.bcoh(990341), StringTable.bcoh(991049))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(990909))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(991049));
                });

            // Required cascading dependent, with navigations on both ends.
            modelBuilder.Entity(StringTable.bcoh(614856), b =>
                {
                    b.HasOne(StringTable.bcoh(990858), StringTable.bcoh(989478))
                        .WithMany(StringTable.bcoh(989495))
                        .HasForeignKey(StringTable.bcoh(989645))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(989478));
                });

            // Required cascading dependent. The same type receives three more navigations in the
            // third pass, giving it four together with this reference.
            modelBuilder.Entity(StringTable.bcoh(614838), b =>
                {
                    b.HasOne(StringTable.bcoh(989256), StringTable.bcoh(983401))
                        .WithMany(StringTable.bcoh(983416))
                        .HasForeignKey(StringTable.bcoh(983731))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(983401));
                });

            // HasOne with null as the navigation means this type holds only the foreign-key
            // property and no reference to its principal, while the principal still has the
            // collection named in WithMany. That is why no Navigation call follows here.
            modelBuilder.Entity(StringTable.bcoh(617102), b =>
                {
                    b.HasOne(StringTable.bcoh(986479), null)
                        .WithMany(StringTable.bcoh(986411))
                        .HasForeignKey(StringTable.bcoh(986707))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required cascading relationships from the composite-key type. Each row needs
            // both principals to exist, and deleting either principal deletes the row.
            modelBuilder.Entity(StringTable.bcoh(692300), b =>
                {
                    b.HasOne(StringTable.bcoh(996808), StringTable.bcoh(996765))
                        .WithMany(StringTable.bcoh(996458))
                        .HasForeignKey(StringTable.bcoh(996359))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(997089), StringTable.bcoh(997084))
                        .WithMany(StringTable.bcoh(997073))
                        .HasForeignKey(StringTable.bcoh(997016))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The navigations are registered in the reverse order of the HasOne calls; the
                    // order of Navigation calls does not change the model.
                    b.Navigation(StringTable.bcoh(997084));

                    b.Navigation(StringTable.bcoh(996765));
                });

            // Same shape as the earlier null-navigation relationship: the principal's collection
            // is the only navigation for it.
            modelBuilder.Entity(StringTable.bcoh(692238), b =>
                {
                    b.HasOne(StringTable.bcoh(995621), null)
                        .WithMany(StringTable.bcoh(995603))
                        .HasForeignKey(StringTable.bcoh(996329))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascading dependent, with navigations on both ends.
            modelBuilder.Entity(StringTable.bcoh(692467), b =>
                {
                    b.HasOne(StringTable.bcoh(999213), StringTable.bcoh(999366))
                        .WithMany(StringTable.bcoh(999333))
                        .HasForeignKey(StringTable.bcoh(997717))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(999366));
                });

            // Required cascading dependent. The six further navigations of this type come in the
            // third pass.
            modelBuilder.Entity(StringTable.bcoh(696228), b =>
                {
                    b.HasOne(StringTable.bcoh(997669), StringTable.bcoh(992639))
                        .WithMany(StringTable.bcoh(993233))
                        .HasForeignKey(StringTable.bcoh(991390))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(992639));
                });

            // Required cascading dependent, with navigations on both ends.
            modelBuilder.Entity(StringTable.bcoh(696211), b =>
                {
                    b.HasOne(StringTable.bcoh(992110), StringTable.bcoh(992081))
                        .WithMany(StringTable.bcoh(992042))
                        .HasForeignKey(StringTable.bcoh(992001))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(992081));
                });

            // The first relationship is optional, with a nullable key and ClientSetNull by
            // default. The second is required and cascades. WithMany() on both means neither
            // principal keeps a collection of these rows.
            modelBuilder.Entity(StringTable.bcoh(696044), b =>
                {
                    b.HasOne(StringTable.bcoh(994465), StringTable.bcoh(993821))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(994020));

                    b.HasOne(StringTable.bcoh(1004582), StringTable.bcoh(1005943))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1005686))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(993821));

                    b.Navigation(StringTable.bcoh(1005943));
                });

            // Two required cascading relationships whose WithMany calls use the same
            // collection-name lookup, so each principal reaches these rows through a collection of
            // that name. Deleting either principal deletes the row.
            modelBuilder.Entity(StringTable.bcoh(695999), b =>
                {
                    b.HasOne(StringTable.bcoh(1005582), StringTable.bcoh(1005773))
                        .WithMany(StringTable.bcoh(1005787))
                        .HasForeignKey(StringTable.bcoh(1005728))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1005744), StringTable.bcoh(1006411))
                        .WithMany(StringTable.bcoh(1005787))
                        .HasForeignKey(StringTable.bcoh(1006365))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1005773));

                    b.Navigation(StringTable.bcoh(1006411));
                });

            modelBuilder.Entity(StringTable.bcoh(694877), b =>
                {
                    // Restrict: a principal of this first relationship cannot be deleted while
                    // rows here still reference it. EF neither cascades nor nulls the key, and the
                    // database refuses the delete. For example, with two rows pointing at one
                    // principal, both must be removed or repointed first. The second relationship
                    // still cascades, so deleting its principal removes these rows.
                    b.HasOne(StringTable.bcoh(1006544), StringTable.bcoh(1000996))
                        .WithMany(StringTable.bcoh(1000964))
                        .HasForeignKey(StringTable.bcoh(1001104))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(999780), StringTable.bcoh(999685))
                        .WithMany(StringTable.bcoh(1000964))
                        .HasForeignKey(StringTable.bcoh(1002857))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1000996));

                    b.Navigation(StringTable.bcoh(999685));
                });

            // Required cascading dependent with navigations on both ends. Deleting the principal
            // removes rows that also carry the five-column alternate key.
            modelBuilder.Entity(StringTable.bcoh(694957), b =>
                {
                    b.HasOne(StringTable.bcoh(1003373), StringTable.bcoh(1003156))
                        .WithMany(StringTable.bcoh(1001580))
                        .HasForeignKey(StringTable.bcoh(1001584))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1003156));
                });

            // One-to-one relationship. WithOne names the navigation on the other end.
            // HasForeignKey takes a dependent type name first, because a one-to-one relationship
            // cannot tell on its own which side holds the key. EF keeps that foreign key unique so
            // each principal matches at most one dependent, and Cascade deletes the dependent with
            // its principal.
            modelBuilder.Entity(StringTable.bcoh(689442), b =>
                {
                    b.HasOne(StringTable.bcoh(1002035), StringTable.bcoh(1011842))
                        .WithOne(StringTable.bcoh(1012357))
                        .HasForeignKey(StringTable.bcoh(1014920), StringTable.bcoh(1015616))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1011842));
                });

            // Another one-to-one in the same form. The first argument of HasForeignKey decides
            // which of the two tables carries the key column.
            modelBuilder.Entity(StringTable.bcoh(689661), b =>
                {
                    b.HasOne(StringTable.bcoh(1015619), StringTable.bcoh(1015565))
                        .WithOne(StringTable.bcoh(1009347))
                        .HasForeignKey(StringTable.bcoh(1007853), StringTable.bcoh(1010165))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1015565));
                });

            // One-to-one, required and cascading, in the same two-argument HasForeignKey form.
            modelBuilder.Entity(StringTable.bcoh(689263), b =>
                {
                    b.HasOne(StringTable.bcoh(1010120), StringTable.bcoh(1009766))
                        .WithOne(StringTable.bcoh(1009676))
                        .HasForeignKey(StringTable.bcoh(1086877), StringTable.bcoh(1087243))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1009766));
                });

            // One-to-one, required and cascading. This type's Guid column is the one under a
            // unique index.
            modelBuilder.Entity(StringTable.bcoh(689204), b =>
                {
                    b.HasOne(StringTable.bcoh(1085808), StringTable.bcoh(1086324))
                        .WithOne(StringTable.bcoh(1086299))
                        .HasForeignKey(StringTable.bcoh(1086218), StringTable.bcoh(1089088))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1086324));
                });

            // Required cascading dependent, with navigations on both ends.
            modelBuilder.Entity(StringTable.bcoh(689853), b =>
                {
                    b.HasOne(StringTable.bcoh(1089067), StringTable.bcoh(1089261))
                        .WithMany(StringTable.bcoh(1087909))
                        .HasForeignKey(StringTable.bcoh(1087927))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1089261));
                });

            // Required cascading dependent for the type with two nullable DateTimes.
            modelBuilder.Entity(StringTable.bcoh(691571), b =>
                {
                    b.HasOne(StringTable.bcoh(1082767), StringTable.bcoh(1083321))
                        .WithMany(StringTable.bcoh(1082098))
                        .HasForeignKey(StringTable.bcoh(1084691))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1083321));
                });

            // Required cascading dependent. This type also receives two navigations in the third
            // pass.
            modelBuilder.Entity(StringTable.bcoh(691461), b =>
                {
                    b.HasOne(StringTable.bcoh(1084578), StringTable.bcoh(1084563))
                        .WithMany(StringTable.bcoh(1085295))
                        .HasForeignKey(StringTable.bcoh(1083945))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1084563));
                });

            // Required cascading dependent whose principal has no collection of these rows.
            modelBuilder.Entity(StringTable.bcoh(692028), b =>
                {
                    b.HasOne(StringTable.bcoh(1095333), StringTable.bcoh(1093990))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1093649))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1093990));
                });

            // Required cascading dependent. Three more navigations for this type follow in the
            // third pass.
            modelBuilder.Entity(StringTable.bcoh(700801), b =>
                {
                    b.HasOne(StringTable.bcoh(1093866), StringTable.bcoh(1094501))
                        .WithMany(StringTable.bcoh(1094468))
                        .HasForeignKey(StringTable.bcoh(1094150))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1094501));
                });

            // Two required cascading relationships sharing one WithMany name. Deleting either
            // principal removes the row, which also clears its place in the (Guid, int) alternate
            // key.
            modelBuilder.Entity(StringTable.bcoh(700449), b =>
                {
                    b.HasOne(StringTable.bcoh(1096799), StringTable.bcoh(1096735))
                        .WithMany(StringTable.bcoh(1097294))
                        .HasForeignKey(StringTable.bcoh(1095961))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1095956), StringTable.bcoh(1095761))
                        .WithMany(StringTable.bcoh(1097294))
                        .HasForeignKey(StringTable.bcoh(1096684))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1096735));

                    b.Navigation(StringTable.bcoh(1095761));
                });

            // Two required cascading relationships whose principals name their collections through
            // different lookups.
            modelBuilder.Entity(StringTable.bcoh(700617), b =>
                {
                    b.HasOne(StringTable.bcoh(1096643), StringTable.bcoh(1096594))
                        .WithMany(StringTable.bcoh(1091330))
                        .HasForeignKey(StringTable.bcoh(1091556))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1089682), StringTable.bcoh(1093092))
                        .WithMany(StringTable.bcoh(1093252))
                        .HasForeignKey(StringTable.bcoh(1092529))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1096594));

                    b.Navigation(StringTable.bcoh(1093092));
                });

            // The first relationship has no collection on its principal, while the second does.
            // Both are required and cascade.
            modelBuilder.Entity(StringTable.bcoh(703651), b =>
                {
                    b.HasOne(StringTable.bcoh(1092484), StringTable.bcoh(1092130))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1103330))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1103344), StringTable.bcoh(1103270))
                        .WithMany(StringTable.bcoh(1103778))
                        .HasForeignKey(StringTable.bcoh(1103756))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1092130));

                    b.Navigation(StringTable.bcoh(1103270));
                });

            // Three required cascading relationships with one shared WithMany name. A row
            // disappears when any of its three principals is deleted.
            modelBuilder.Entity(StringTable.bcoh(704236), b =>
                {
                    b.HasOne(StringTable.bcoh(1103765), StringTable.bcoh(1102453))
                        .WithMany(StringTable.bcoh(1105236))
                        .HasForeignKey(StringTable.bcoh(1105131))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1104035), StringTable.bcoh(1099089))
                        .WithMany(StringTable.bcoh(1105236))
                        .HasForeignKey(StringTable.bcoh(1099050))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1099045), StringTable.bcoh(1099629))
                        .WithMany(StringTable.bcoh(1105236))
                        .HasForeignKey(StringTable.bcoh(1098124))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1102453));

                    b.Navigation(StringTable.bcoh(1099089));

                    b.Navigation(StringTable.bcoh(1099629));
                });

            // Required cascading dependent for the type with two nullable doubles.
            modelBuilder.Entity(StringTable.bcoh(697597), b =>
                {
                    b.HasOne(StringTable.bcoh(1097829), StringTable.bcoh(1098620))
                        .WithMany(StringTable.bcoh(1098570))
                        .HasForeignKey(StringTable.bcoh(1101262))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1098620));
                });

            // Optional relationship with no collection on the principal. The foreign key may be
            // NULL, and deleting the principal follows the ClientSetNull default.
            modelBuilder.Entity(StringTable.bcoh(696790), b =>
                {
                    b.HasOne(StringTable.bcoh(1101224), StringTable.bcoh(1101498))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1101492));

                    b.Navigation(StringTable.bcoh(1101498));
                });

            // A relationship with no navigation on either side. It exists only as the foreign-key
            // column and its constraint, required and cascading.
            modelBuilder.Entity(StringTable.bcoh(696958), b =>
                {
                    b.HasOne(StringTable.bcoh(1099880), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1100656))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same navigation-free, required, cascading form as the previous block.
            modelBuilder.Entity(StringTable.bcoh(698972), b =>
                {
                    b.HasOne(StringTable.bcoh(1100612), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1100573))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Navigation-free, required and cascading, for the type with the composite string key.
            modelBuilder.Entity(StringTable.bcoh(708924), b =>
                {
                    b.HasOne(StringTable.bcoh(1100564), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1111767))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two navigation-free relationships, each required and cascading, so deleting either
            // referenced row removes the composite-key row here.
            modelBuilder.Entity(StringTable.bcoh(709115), b =>
                {
                    b.HasOne(StringTable.bcoh(1111703), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1110190))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1110202), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1113467))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Navigation-free, required and cascading, for the type with the three-string
            // composite key.
            modelBuilder.Entity(StringTable.bcoh(712209), b =>
                {
                    b.HasOne(StringTable.bcoh(1113420), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1113356))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascading dependent with a reference navigation but no collection on the
            // principal.
            modelBuilder.Entity(StringTable.bcoh(711352), b =>
                {
                    b.HasOne(StringTable.bcoh(1113247), StringTable.bcoh(1112845))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1112693))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1112845));
                });

            // Optional first relationship and required cascading second, both without collections
            // on their principals.
            modelBuilder.Entity(StringTable.bcoh(708050), b =>
                {
                    b.HasOne(StringTable.bcoh(1112659), StringTable.bcoh(1107414))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1107158));

                    b.HasOne(StringTable.bcoh(1107600), StringTable.bcoh(1106193))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1106169))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1107414));

                    b.Navigation(StringTable.bcoh(1106193));
                });

            // Required cascading dependent, with navigations on both ends.
            modelBuilder.Entity(StringTable.bcoh(708315), b =>
                {
                    b.HasOne(StringTable.bcoh(1106143), StringTable.bcoh(1106468))
                        .WithMany(StringTable.bcoh(1109331))
                        .HasForeignKey(StringTable.bcoh(1109128))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1106468));
                });

            // Same pair as two blocks up: one optional relationship with ClientSetNull by default,
            // and one required and cascading.
            modelBuilder.Entity(StringTable.bcoh(708227), b =>
                {
                    b.HasOne(StringTable.bcoh(1109554), StringTable.bcoh(1108429))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1108433));

                    b.HasOne(StringTable.bcoh(1108149), StringTable.bcoh(1108854))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1054094))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1108429));

                    b.Navigation(StringTable.bcoh(1108854));
                });

            // Required cascading dependent without a collection on the principal.
            modelBuilder.Entity(StringTable.bcoh(707364), b =>
                {
                    b.HasOne(StringTable.bcoh(1054110), StringTable.bcoh(1054709))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1054672))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1054709));
                });

            // Required cascading dependent without a collection on the principal.
            modelBuilder.Entity(StringTable.bcoh(707497), b =>
                {
                    b.HasOne(StringTable.bcoh(1054609), StringTable.bcoh(1053013))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1052917))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1053013));
                });

            // Required cascading dependent without a collection on the principal.
            modelBuilder.Entity(StringTable.bcoh(707143), b =>
                {
                    b.HasOne(StringTable.bcoh(1052863), StringTable.bcoh(1053311))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1056085))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1053311));
                });

            // Third pass. These blocks repeat the lookups of types declared above and register
            // further navigations on them. Navigation only configures a navigation that already
            // exists, so each name must match one created by a HasOne, WithMany or WithOne call
            // above. None of these calls adds a column or constraint.
            modelBuilder.Entity(StringTable.bcoh(620261), b =>
                {
                    b.Navigation(StringTable.bcoh(1056019));
                });

            modelBuilder.Entity(StringTable.bcoh(621846), b =>
                {
                    b.Navigation(StringTable.bcoh(1056248));
                });

            // One navigation on a type that has no relationship block of its own, so it was
            // created by another type's relationship.
            modelBuilder.Entity(StringTable.bcoh(620898), b =>
                {
                    b.Navigation(StringTable.bcoh(1056710));
                });

            modelBuilder.Entity(StringTable.bcoh(620835), b =>
                {
                    b.Navigation(StringTable.bcoh(1055054));
                });

            // Two navigations on a type with no relationship block of its own, so both come from
            // other types' relationship blocks.
            modelBuilder.Entity(StringTable.bcoh(621391), b =>
                {
                    b.Navigation(StringTable.bcoh(1055044));

                    b.Navigation(StringTable.bcoh(1050596));
                });

            // Three more navigations for a type that is itself a cascading dependent above, giving
            // it four navigations in all.
            modelBuilder.Entity(StringTable.bcoh(614838), b =>
                {
                    b.Navigation(StringTable.bcoh(1050139));

                    b.Navigation(StringTable.bcoh(1049420));

                    b.Navigation(StringTable.bcoh(1049399));
                });

            // Four navigations on a type that has no relationship block of its own.
            modelBuilder.Entity(StringTable.bcoh(617677), b =>
                {
                    b.Navigation(StringTable.bcoh(1049578));

                    b.Navigation(StringTable.bcoh(1052250));

                    b.Navigation(StringTable.bcoh(1050933));

                    b.Navigation(StringTable.bcoh(1051401));
                });

            // One navigation on the minimal type with a serial key and one string.
            modelBuilder.Entity(StringTable.bcoh(617436), b =>
                {
                    b.Navigation(StringTable.bcoh(1051410));
                });

            // Six navigations on the Guid-keyed type with the defaulted bool, in addition to the
            // reference navigation registered in the second pass.
            modelBuilder.Entity(StringTable.bcoh(696228), b =>
                {
                    b.Navigation(StringTable.bcoh(1051558));

                    b.Navigation(StringTable.bcoh(1051254));

                    b.Navigation(StringTable.bcoh(1062202));

                    b.Navigation(StringTable.bcoh(1062152));

                    b.Navigation(StringTable.bcoh(1062380));

                    b.Navigation(StringTable.bcoh(1061359));
                });

            // Twelve navigations on the Guid-keyed type with the int default. It has no
            // relationship block of its own, so each navigation comes from another type's
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(695892), b =>
                {
                    b.Navigation(StringTable.bcoh(1061401));

                    b.Navigation(StringTable.bcoh(1063361));

                    b.Navigation(StringTable.bcoh(1063784));

                    b.Navigation(StringTable.bcoh(1063748));

                    b.Navigation(StringTable.bcoh(1058210));

                    b.Navigation(StringTable.bcoh(1057905));

                    b.Navigation(StringTable.bcoh(1056959));

                    b.Navigation(StringTable.bcoh(1056925));

                    b.Navigation(StringTable.bcoh(1057783));

                    b.Navigation(StringTable.bcoh(1057758));

                    b.Navigation(StringTable.bcoh(1057478));

                    b.Navigation(StringTable.bcoh(1059059));
                });

            // Two navigations on a type that is also a cascading dependent above.
            modelBuilder.Entity(StringTable.bcoh(691461), b =>
                {
                    b.Navigation(StringTable.bcoh(1059475));

                    b.Navigation(StringTable.bcoh(1070445));
                });

            // Three navigations on the type whose key column is also separately indexed.
            modelBuilder.Entity(StringTable.bcoh(700801), b =>
                {
                    b.Navigation(StringTable.bcoh(1070114));

                    b.Navigation(StringTable.bcoh(1070135));

                    b.Navigation(StringTable.bcoh(1070273));
                });

            // Last navigation of the model, on the type that depends on two principals. After this
            // the target model is complete.
            modelBuilder.Entity(StringTable.bcoh(703651), b =>
                {
                    b.Navigation(StringTable.bcoh(1070927));
                });
        }
    }
}
