/*
 * Migration for ApplicationDbContext that drops one column in Up and adds a nullable string column
 * back in Down. Every table, column, store type and annotation name is resolved at run time
 * through StringTable.Get from an integer index. Only Up and Down change the database.
 * BuildTargetModel runs no SQL: it rebuilds on a ModelBuilder the whole model as it stands once
 * this migration is applied. It sets model-wide annotations first, then each entity's properties,
 * keys, indexes and table, and only after every entity exists does it add relationships, by
 * calling Entity again with lookups already used above.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to ApplicationDbContext, so tooling run for
    /// another context skips it. The Migration attribute supplies the ID that EF Core sorts
    /// migrations by and writes into its history table once Up succeeds. Changing that string makes
    /// a database that already applied this migration treat it as new and unapplied.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20200417130135_remove_NameUrl_field_from_Questionnaire")]
    public class remove_NameUrl_field_from_Questionnaire : Migration
    {
        /// <summary>
        /// EF Core calls this when a database is migrated forward to or past this migration. It is
        /// not called again once the history table records the ID as applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the column deletes every value stored in it, and Down cannot recover them.
            // Both names come from StringTable.Get, so they must resolve to the exact table and
            // column names in the database, or the generated statement fails while migrating.
            migrationBuilder.DropColumn(
                name: StringTable.Get(534265),
                table: StringTable.Get(533209));
        }

        /// <summary>
        /// Called when the database is rolled back below this migration. It reverses Up's schema
        /// change but not its loss of data.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The column comes back with an explicit store type and as nullable, so existing rows
            // can take it without a default value. Every row present at rollback time gets NULL
            // there, and the values dropped by Up stay lost.
            migrationBuilder.AddColumn<string>(
                name: StringTable.Get(533153),
                table: StringTable.Get(533129),
                type: StringTable.Get(533144),
                nullable: true);
        }

        /// <summary>
        /// Builds, without touching the database, the model EF Core should see once Up has run; EF
        /// Core reads it as this migration's TargetModel, for instance to give the SQL generator
        /// model details while Up's operations become SQL. Editing it changes no schema, only what
        /// EF Core believes the schema is, so it must keep matching the tables the migrations
        /// actually produce.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // These annotations go on the model as a whole, so every entity below inherits them
            // unless it overrides them. The one whose value is
            // NpgsqlValueGenerationStrategy.SerialColumn makes serial columns the Npgsql
            // provider's default way to generate integer key values across the model. The other
            // keys and values are passed through unchanged.
            modelBuilder
                .HasAnnotation(StringTable.Get(535765), StringTable.Get(536227))
                .HasAnnotation(StringTable.Get(546144), NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation(StringTable.Get(545926), StringTable.Get(545729))
                .HasAnnotation(StringTable.Get(545727), 63);

            // Integer-keyed entity with three boolean, one text and three Guid columns. None of
            // the Guid columns is indexed, and no later Entity call re-opens this lookup, so this
            // block declares no relationship that would make the database check those Guids
            // against another table.
            modelBuilder.Entity(StringTable.Get(545399), b =>
                {
                    // Pattern for every int or long key below that carries the serial annotation.
                    // ValueGeneratedOnAdd tells EF Core to leave the key out of INSERT, the serial
                    // annotation makes the column draw its value from a sequence, and EF Core
                    // reads the generated value back into the entity as part of SaveChanges. Two
                    // new entities added in one save each get their own sequence number.
                    b.Property<int>(StringTable.Get(635446))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(638211))
                        .HasAnnotation(StringTable.Get(637983), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.Get(638206))
                        .HasColumnType(StringTable.Get(638726));

                    b.Property<bool>(StringTable.Get(638742))
                        .HasColumnType(StringTable.Get(638726));

                    b.Property<bool>(StringTable.Get(637226))
                        .HasColumnType(StringTable.Get(638726));

                    b.Property<Guid>(StringTable.Get(637220))
                        .HasColumnType(StringTable.Get(636995));

                    b.Property<string>(StringTable.Get(637021))
                        .HasColumnType(StringTable.Get(632192));

                    b.Property<Guid>(StringTable.Get(632324))
                        .HasColumnType(StringTable.Get(636995));

                    b.Property<Guid>(StringTable.Get(631077))
                        .HasColumnType(StringTable.Get(636995));

                    // Primary key. The database rejects a duplicate or NULL value here, and EF
                    // Core identifies tracked instances by this value, so two instances with the
                    // same key cannot be tracked by one context at once.
                    b.HasKey(StringTable.Get(635446));

                    // The table name is looked up separately from the entity name; SQL such as the
                    // DropColumn in Up has to use this table name, not the entity's.
                    b.ToTable(StringTable.Get(630923));
                });

            // Guid-keyed entity with boolean, text, int and Guid columns and one index. Its
            // relationships are not declared here but in the second Entity call for the same
            // lookup further down, which runs after every entity type exists.
            modelBuilder.Entity(StringTable.Get(547910), b =>
                {
                    // Guid key with ValueGeneratedOnAdd and neither a default nor a serial
                    // annotation. EF Core's own Guid generator fills the key on the client when a
                    // new entity still holds Guid.Empty, so the database never supplies it. A key
                    // set explicitly before Add is kept as given.
                    b.Property<Guid>(StringTable.Get(631656))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(634375));

                    b.Property<bool>(StringTable.Get(633025))
                        .HasColumnType(StringTable.Get(633546));

                    b.Property<string>(StringTable.Get(644144))
                        .HasColumnType(StringTable.Get(644901));

                    b.Property<int>(StringTable.Get(644711))
                        .HasColumnType(StringTable.Get(643374));

                    b.Property<string>(StringTable.Get(643366))
                        .HasColumnType(StringTable.Get(644901));

                    b.Property<Guid>(StringTable.Get(643721))
                        .HasColumnType(StringTable.Get(634375));

                    b.Property<string>(StringTable.Get(645630))
                        .HasColumnType(StringTable.Get(644901));

                    b.Property<string>(StringTable.Get(645915))
                        .HasColumnType(StringTable.Get(644901));

                    b.Property<string>(StringTable.Get(646085))
                        .HasColumnType(StringTable.Get(644901));

                    b.Property<string>(StringTable.Get(645674))
                        .HasColumnType(StringTable.Get(644901));

                    b.Property<int>(StringTable.Get(645667))
                        .HasColumnType(StringTable.Get(643374));

                    b.HasKey(StringTable.Get(631656));

                    // Non-unique index: many rows may hold the same value. It speeds lookups and
                    // joins on this Guid column without constraining what is stored.
                    b.HasIndex(StringTable.Get(643721));

                    b.ToTable(StringTable.Get(640389));
                });

            // Serial integer key, an indexed Guid column and two text columns. The required
            // relationship for this entity is declared in the later Entity call for the same
            // lookup.
            modelBuilder.Entity(StringTable.Get(548081), b =>
                {
                    b.Property<int>(StringTable.Get(640675))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(639442))
                        .HasAnnotation(StringTable.Get(639416), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.Get(639380))
                        .HasColumnType(StringTable.Get(639075));

                    b.Property<string>(StringTable.Get(642391))
                        .HasColumnType(StringTable.Get(642315));

                    b.Property<string>(StringTable.Get(642479))
                        .HasColumnType(StringTable.Get(642315));

                    b.HasKey(StringTable.Get(640675));

                    b.HasIndex(StringTable.Get(639380));

                    b.ToTable(StringTable.Get(642178));
                });

            // Keyed by a text column with no value generation, so the caller must set the key
            // before saving. EF Core rejects a null key before any SQL runs, and the primary key
            // constraint rejects a second row with the same string.
            modelBuilder.Entity(StringTable.Get(548020), b =>
                {
                    b.Property<string>(StringTable.Get(643047))
                        .HasColumnType(StringTable.Get(643010));

                    b.Property<string>(StringTable.Get(642693))
                        .HasColumnType(StringTable.Get(643010));

                    b.HasKey(StringTable.Get(643047));

                    b.ToTable(StringTable.Get(641350));
                });

            // Text-keyed entity with a concurrency token, four columns limited to 256 characters,
            // three nullable int columns that are each indexed, and two explicitly named indexes,
            // one of them unique. Its three optional relationships are declared in the later
            // Entity call for the same lookup.
            modelBuilder.Entity(StringTable.Get(548686), b =>
                {
                    b.Property<string>(StringTable.Get(641076))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<int>(StringTable.Get(641048))
                        .HasColumnType(StringTable.Get(641258));

                    b.Property<string>(StringTable.Get(642028))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<int?>(StringTable.Get(642045))
                        .HasColumnType(StringTable.Get(641258));

                    // Concurrency token: EF Core adds the value it originally read to the WHERE
                    // clause of each UPDATE and DELETE for the row. If another writer changed it
                    // in the meantime, the statement matches no row and SaveChanges throws
                    // DbUpdateConcurrencyException instead of overwriting. The check only catches
                    // conflicts if writers change this value whenever they update the row.
                    b.Property<string>(StringTable.Get(641997))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<int?>(StringTable.Get(641979))
                        .HasColumnType(StringTable.Get(641258));

                    b.Property<DateTime>(StringTable.Get(641734))
                        .HasColumnType(StringTable.Get(651743));

                    b.Property<DateTime>(StringTable.Get(651908))
                        .HasColumnType(StringTable.Get(651743));

                    b.Property<string>(StringTable.Get(654740))
                        .HasColumnType(StringTable.Get(641027));

                    // The column carries both an explicit store type and a maximum length of 256.
                    // The length is kept as model metadata; the explicit store type is what the
                    // database column is created with.
                    b.Property<string>(StringTable.Get(654437))
                        .HasColumnType(StringTable.Get(655049))
                        .HasMaxLength(256);

                    b.Property<bool>(StringTable.Get(648991))
                        .HasColumnType(StringTable.Get(649118));

                    b.Property<string>(StringTable.Get(648763))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<string>(StringTable.Get(647677))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<string>(StringTable.Get(647795))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<string>(StringTable.Get(595263))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<string>(StringTable.Get(590613))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<string>(StringTable.Get(590500))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<bool>(StringTable.Get(590516))
                        .HasColumnType(StringTable.Get(649118));

                    b.Property<bool>(StringTable.Get(593424))
                        .HasColumnType(StringTable.Get(649118));

                    b.Property<string>(StringTable.Get(593625))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<string>(StringTable.Get(593564))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<string>(StringTable.Get(591902))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<bool>(StringTable.Get(592108))
                        .HasColumnType(StringTable.Get(649118));

                    // Nullable DateTimeOffset, unlike the other time columns of this entity. NULL
                    // stands for no value rather than a default date, and the offset is part of
                    // the stored value.
                    b.Property<DateTimeOffset?>(StringTable.Get(592734))
                        .HasColumnType(StringTable.Get(603210));

                    b.Property<string>(StringTable.Get(603168))
                        .HasColumnType(StringTable.Get(655049))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(603164))
                        .HasColumnType(StringTable.Get(655049))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(602861))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<string>(StringTable.Get(602877))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<bool>(StringTable.Get(605540))
                        .HasColumnType(StringTable.Get(649118));

                    b.Property<string>(StringTable.Get(605470))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<string>(StringTable.Get(605952))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<string>(StringTable.Get(606189))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<int?>(StringTable.Get(604480))
                        .HasColumnType(StringTable.Get(641258));

                    b.Property<string>(StringTable.Get(604499))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<string>(StringTable.Get(604478))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<string>(StringTable.Get(604622))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<string>(StringTable.Get(604635))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<string>(StringTable.Get(604273))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<string>(StringTable.Get(604747))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<bool>(StringTable.Get(604711))
                        .HasColumnType(StringTable.Get(649118));

                    b.Property<string>(StringTable.Get(604677))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<string>(StringTable.Get(599590))
                        .HasColumnType(StringTable.Get(655049))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(599553))
                        .HasColumnType(StringTable.Get(641027));

                    b.Property<string>(StringTable.Get(599580))
                        .HasColumnType(StringTable.Get(641027));

                    b.HasKey(StringTable.Get(641076));

                    // Indexes on the three nullable int columns. None is unique, so rows that
                    // leave these columns NULL are allowed in any number.
                    b.HasIndex(StringTable.Get(642045));

                    b.HasIndex(StringTable.Get(641979));

                    // The index gets an explicit name in place of the one EF Core would derive.
                    // The name must match the index in the database, and any later change to it
                    // turns up in the next migration as an index change.
                    b.HasIndex(StringTable.Get(603168))
                        .HasName(StringTable.Get(599751));

                    // Unique index with an explicit name: the database rejects a second row with
                    // the same non-null value in this column, on insert or update. The property is
                    // not marked required, and PostgreSQL unique indexes treat NULLs as distinct
                    // by default, so any number of rows may leave it NULL.
                    b.HasIndex(StringTable.Get(603164))
                        .IsUnique()
                        .HasName(StringTable.Get(611738));

                    b.HasIndex(StringTable.Get(604480));

                    b.ToTable(StringTable.Get(611360));
                });

            // Serial-keyed entity with three text and two boolean columns. It has no index beyond
            // the primary key, and no later Entity call re-opens it.
            modelBuilder.Entity(StringTable.Get(548797), b =>
                {
                    b.Property<int>(StringTable.Get(611535))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(610716))
                        .HasAnnotation(StringTable.Get(610413), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(613591))
                        .HasColumnType(StringTable.Get(613504));

                    b.Property<string>(StringTable.Get(613509))
                        .HasColumnType(StringTable.Get(613504));

                    b.Property<bool>(StringTable.Get(613262))
                        .HasColumnType(StringTable.Get(607597));

                    b.Property<string>(StringTable.Get(607619))
                        .HasColumnType(StringTable.Get(613504));

                    b.Property<bool>(StringTable.Get(607640))
                        .HasColumnType(StringTable.Get(607597));

                    b.HasKey(StringTable.Get(611535));

                    b.ToTable(StringTable.Get(607958));
                });

            // Serial key, a boolean, a text column and an indexed int column. Its required,
            // cascading relationship is declared in the later call for the same lookup.
            modelBuilder.Entity(StringTable.Get(548469), b =>
                {
                    b.Property<int>(StringTable.Get(607885))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(607147))
                        .HasAnnotation(StringTable.Get(606942), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.Get(609647))
                        .HasColumnType(StringTable.Get(609354));

                    b.Property<string>(StringTable.Get(608693))
                        .HasColumnType(StringTable.Get(608453));

                    b.Property<int>(StringTable.Get(608474))
                        .HasColumnType(StringTable.Get(607147));

                    b.HasKey(StringTable.Get(607885));

                    // Index on a non-nullable int, so every row is indexed with a real value and
                    // none is skipped as NULL.
                    b.HasIndex(StringTable.Get(608474));

                    b.ToTable(StringTable.Get(608467));
                });

            // Serial key with one boolean and one text column. No later Entity call re-opens this
            // lookup.
            modelBuilder.Entity(StringTable.Get(547304), b =>
                {
                    b.Property<int>(StringTable.Get(608441))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(608436))
                        .HasAnnotation(StringTable.Get(608804), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.Get(608960))
                        .HasColumnType(StringTable.Get(619529));

                    b.Property<string>(StringTable.Get(620266))
                        .HasColumnType(StringTable.Get(621898));

                    b.HasKey(StringTable.Get(608441));

                    b.ToTable(StringTable.Get(621915));
                });

            // Serial key and a mix of int, text, boolean and DateTime columns, with no index
            // beyond the primary key. No later call re-opens this entity, so this block declares
            // no relationship that would check its int columns against another table.
            modelBuilder.Entity(StringTable.Get(547270), b =>
                {
                    b.Property<int>(StringTable.Get(621508))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(615752))
                        .HasAnnotation(StringTable.Get(615732), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(614659))
                        .HasColumnType(StringTable.Get(615752));

                    b.Property<string>(StringTable.Get(614687))
                        .HasColumnType(StringTable.Get(614602));

                    b.Property<string>(StringTable.Get(617828))
                        .HasColumnType(StringTable.Get(614602));

                    b.Property<DateTime>(StringTable.Get(617587))
                        .HasColumnType(StringTable.Get(618475));

                    b.Property<string>(StringTable.Get(618154))
                        .HasColumnType(StringTable.Get(614602));

                    b.Property<bool>(StringTable.Get(616667))
                        .HasColumnType(StringTable.Get(617124));

                    b.Property<bool>(StringTable.Get(693404))
                        .HasColumnType(StringTable.Get(617124));

                    b.Property<bool>(StringTable.Get(693850))
                        .HasColumnType(StringTable.Get(617124));

                    b.Property<string>(StringTable.Get(693813))
                        .HasColumnType(StringTable.Get(614602));

                    b.Property<int>(StringTable.Get(695520))
                        .HasColumnType(StringTable.Get(615752));

                    b.Property<string>(StringTable.Get(694684))
                        .HasColumnType(StringTable.Get(614602));

                    b.Property<DateTime>(StringTable.Get(694449))
                        .HasColumnType(StringTable.Get(618475));

                    b.Property<string>(StringTable.Get(694402))
                        .HasColumnType(StringTable.Get(614602));

                    b.Property<string>(StringTable.Get(689025))
                        .HasColumnType(StringTable.Get(614602));

                    b.Property<int>(StringTable.Get(691674))
                        .HasColumnType(StringTable.Get(615752));

                    b.Property<string>(StringTable.Get(691332))
                        .HasColumnType(StringTable.Get(614602));

                    b.Property<string>(StringTable.Get(690489))
                        .HasColumnType(StringTable.Get(614602));

                    b.Property<string>(StringTable.Get(690442))
                        .HasColumnType(StringTable.Get(614602));

                    b.HasKey(StringTable.Get(621508));

                    b.ToTable(StringTable.Get(690461));
                });

            // Serial key with int, text and boolean columns, one int of which is indexed. The
            // relationship declared for it later names no collection on the principal side.
            modelBuilder.Entity(StringTable.Get(547255), b =>
                {
                    b.Property<int>(StringTable.Get(690653))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(701745))
                        .HasAnnotation(StringTable.Get(701705), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(703777))
                        .HasColumnType(StringTable.Get(701745));

                    b.Property<int>(StringTable.Get(703657))
                        .HasColumnType(StringTable.Get(701745));

                    b.Property<string>(StringTable.Get(702900))
                        .HasColumnType(StringTable.Get(702583));

                    b.Property<bool>(StringTable.Get(702540))
                        .HasColumnType(StringTable.Get(702535));

                    b.Property<int>(StringTable.Get(702559))
                        .HasColumnType(StringTable.Get(701745));

                    b.Property<string>(StringTable.Get(697461))
                        .HasColumnType(StringTable.Get(702583));

                    b.HasKey(StringTable.Get(690653));

                    b.HasIndex(StringTable.Get(702559));

                    b.ToTable(StringTable.Get(698214));
                });

            // Serial key, two text and two int columns. Neither int is indexed, and no later call
            // re-opens this entity.
            modelBuilder.Entity(StringTable.Get(547429), b =>
                {
                    b.Property<int>(StringTable.Get(698150))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(696798))
                        .HasAnnotation(StringTable.Get(697088), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(698954))
                        .HasColumnType(StringTable.Get(699114));

                    b.Property<string>(StringTable.Get(710252))
                        .HasColumnType(StringTable.Get(699114));

                    b.Property<int>(StringTable.Get(710236))
                        .HasColumnType(StringTable.Get(696798));

                    b.Property<int>(StringTable.Get(710378))
                        .HasColumnType(StringTable.Get(696798));

                    b.HasKey(StringTable.Get(698150));

                    b.ToTable(StringTable.Get(711887));
                });

            // Guid key generated by EF Core on add, an indexed Guid column, an int and a text
            // column. Its required, cascading relationship is declared later under the same
            // lookup.
            modelBuilder.Entity(StringTable.Get(547357), b =>
                {
                    b.Property<Guid>(StringTable.Get(710669))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(710659));

                    b.Property<Guid>(StringTable.Get(706471))
                        .HasColumnType(StringTable.Get(710659));

                    b.Property<int>(StringTable.Get(706454))
                        .HasColumnType(StringTable.Get(706158));

                    b.Property<string>(StringTable.Get(706150))
                        .HasColumnType(StringTable.Get(707953));

                    b.HasKey(StringTable.Get(710669));

                    b.HasIndex(StringTable.Get(706471));

                    b.ToTable(StringTable.Get(708477));
                });

            // Guid key generated by EF Core on add, six text columns, an int and one indexed Guid
            // column. It is re-opened later for a required, cascading relationship.
            modelBuilder.Entity(StringTable.Get(547536), b =>
                {
                    b.Property<Guid>(StringTable.Get(708436))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(707399));

                    b.Property<string>(StringTable.Get(707208))
                        .HasColumnType(StringTable.Get(718273));

                    b.Property<string>(StringTable.Get(718472))
                        .HasColumnType(StringTable.Get(718273));

                    b.Property<string>(StringTable.Get(717238))
                        .HasColumnType(StringTable.Get(718273));

                    b.Property<string>(StringTable.Get(717204))
                        .HasColumnType(StringTable.Get(718273));

                    b.Property<int>(StringTable.Get(717372))
                        .HasColumnType(StringTable.Get(718983));

                    b.Property<Guid>(StringTable.Get(714683))
                        .HasColumnType(StringTable.Get(707399));

                    b.Property<string>(StringTable.Get(715817))
                        .HasColumnType(StringTable.Get(718273));

                    b.Property<string>(StringTable.Get(715976))
                        .HasColumnType(StringTable.Get(718273));

                    b.HasKey(StringTable.Get(708436));

                    b.HasIndex(StringTable.Get(714683));

                    b.ToTable(StringTable.Get(660122));
                });

            // Guid key plus four more Guid columns, two DateTime and two text columns. No index
            // covers the four Guids and no later call re-opens the entity, so this block does not
            // make the database tie those Guids to other rows.
            modelBuilder.Entity(StringTable.Get(541868), b =>
                {
                    b.Property<Guid>(StringTable.Get(661794))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(661997));

                    b.Property<DateTime>(StringTable.Get(661928))
                        .HasColumnType(StringTable.Get(662136));

                    b.Property<string>(StringTable.Get(656497))
                        .HasColumnType(StringTable.Get(656931));

                    b.Property<Guid>(StringTable.Get(658728))
                        .HasColumnType(StringTable.Get(661997));

                    b.Property<string>(StringTable.Get(658929))
                        .HasColumnType(StringTable.Get(656931));

                    b.Property<Guid>(StringTable.Get(657636))
                        .HasColumnType(StringTable.Get(661997));

                    b.Property<Guid>(StringTable.Get(657631))
                        .HasColumnType(StringTable.Get(661997));

                    b.Property<DateTime>(StringTable.Get(657583))
                        .HasColumnType(StringTable.Get(662136));

                    b.Property<Guid>(StringTable.Get(658281))
                        .HasColumnType(StringTable.Get(661997));

                    b.HasKey(StringTable.Get(661794));

                    b.ToTable(StringTable.Get(668523));
                });

            // Guid key plus one byte array, one boolean, three DateTime and three text columns.
            // There is no index beyond the key, and no later call re-opens the entity.
            modelBuilder.Entity(StringTable.Get(541840), b =>
                {
                    b.Property<Guid>(StringTable.Get(668617))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(668571));

                    b.Property<byte[]>(StringTable.Get(668560))
                        .HasColumnType(StringTable.Get(668270));

                    b.Property<bool>(StringTable.Get(664625))
                        .HasColumnType(StringTable.Get(665330));

                    b.Property<DateTime>(StringTable.Get(665266))
                        .HasColumnType(StringTable.Get(664368));

                    b.Property<string>(StringTable.Get(666970))
                        .HasColumnType(StringTable.Get(666839));

                    b.Property<string>(StringTable.Get(666777))
                        .HasColumnType(StringTable.Get(666839));

                    b.Property<DateTime>(StringTable.Get(667542))
                        .HasColumnType(StringTable.Get(664368));

                    b.Property<DateTime>(StringTable.Get(665652))
                        .HasColumnType(StringTable.Get(664368));

                    b.Property<string>(StringTable.Get(665606))
                        .HasColumnType(StringTable.Get(666839));

                    b.HasKey(StringTable.Get(668617));

                    b.ToTable(StringTable.Get(666164));
                });

            // The only key in this model declared as long: a 64-bit value generated with the
            // serial strategy. It can therefore pass the 2,147,483,647 ceiling that the int keys
            // elsewhere stop at.
            modelBuilder.Entity(StringTable.Get(542534), b =>
                {
                    b.Property<long>(StringTable.Get(677849))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(677844))
                        .HasAnnotation(StringTable.Get(677775), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(675875))
                        .HasColumnType(StringTable.Get(679007));

                    b.Property<string>(StringTable.Get(678965))
                        .HasColumnType(StringTable.Get(679857));

                    b.Property<bool>(StringTable.Get(679498))
                        .HasColumnType(StringTable.Get(679618));

                    b.Property<DateTime>(StringTable.Get(679642))
                        .HasColumnType(StringTable.Get(679614));

                    b.Property<string>(StringTable.Get(678225))
                        .HasColumnType(StringTable.Get(679857));

                    b.Property<string>(StringTable.Get(678231))
                        .HasColumnType(StringTable.Get(679857));

                    b.Property<string>(StringTable.Get(678297))
                        .HasColumnType(StringTable.Get(679857));

                    b.Property<string>(StringTable.Get(672834))
                        .HasColumnType(StringTable.Get(679857));

                    b.HasKey(StringTable.Get(677849));

                    b.ToTable(StringTable.Get(672860));
                });

            // Serial key, three text columns and one DateTime column. There is no index beyond the
            // key and no later call re-opens it.
            modelBuilder.Entity(StringTable.Get(542472), b =>
                {
                    b.Property<int>(StringTable.Get(672848))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(672808))
                        .HasAnnotation(StringTable.Get(672456), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(675045))
                        .HasColumnType(StringTable.Get(675059));

                    b.Property<DateTime>(StringTable.Get(674752))
                        .HasColumnType(StringTable.Get(685127));

                    b.Property<string>(StringTable.Get(685091))
                        .HasColumnType(StringTable.Get(675059));

                    b.Property<string>(StringTable.Get(685113))
                        .HasColumnType(StringTable.Get(675059));

                    b.HasKey(StringTable.Get(672848));

                    b.ToTable(StringTable.Get(685249));
                });

            // Serial key with text, two boolean, three DateTime and one int column. No index
            // beyond the key; no later call re-opens it.
            modelBuilder.Entity(StringTable.Get(542285), b =>
                {
                    b.Property<int>(StringTable.Get(684732))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(687575))
                        .HasAnnotation(StringTable.Get(687112), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(687341))
                        .HasColumnType(StringTable.Get(687997));

                    b.Property<string>(StringTable.Get(686403))
                        .HasColumnType(StringTable.Get(687997));

                    b.Property<DateTime>(StringTable.Get(686378))
                        .HasColumnType(StringTable.Get(686398));

                    b.Property<string>(StringTable.Get(686515))
                        .HasColumnType(StringTable.Get(687997));

                    b.Property<bool>(StringTable.Get(686465))
                        .HasColumnType(StringTable.Get(681120));

                    b.Property<bool>(StringTable.Get(680399))
                        .HasColumnType(StringTable.Get(681120));

                    b.Property<string>(StringTable.Get(680352))
                        .HasColumnType(StringTable.Get(687997));

                    b.Property<string>(StringTable.Get(680450))
                        .HasColumnType(StringTable.Get(687997));

                    b.Property<DateTime>(StringTable.Get(683183))
                        .HasColumnType(StringTable.Get(686398));

                    b.Property<DateTime>(StringTable.Get(759127))
                        .HasColumnType(StringTable.Get(686398));

                    b.Property<string>(StringTable.Get(759070))
                        .HasColumnType(StringTable.Get(687997));

                    b.Property<int>(StringTable.Get(759460))
                        .HasColumnType(StringTable.Get(687575));

                    b.HasKey(StringTable.Get(684732));

                    b.ToTable(StringTable.Get(761689));
                });

            // Holds only a serial key and one text column. No later call re-opens it.
            modelBuilder.Entity(StringTable.Get(541294), b =>
                {
                    b.Property<int>(StringTable.Get(761613))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(760248))
                        .HasAnnotation(StringTable.Get(755256), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(755437))
                        .HasColumnType(StringTable.Get(755426));

                    b.HasKey(StringTable.Get(761613));

                    b.ToTable(StringTable.Get(755431));
                });

            // Serial key, two text and two int columns, one of the ints indexed. The relationship
            // declared later passes null for this side's navigation but names a collection on the
            // principal.
            modelBuilder.Entity(StringTable.Get(541217), b =>
                {
                    b.Property<int>(StringTable.Get(755446))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(755406))
                        .HasAnnotation(StringTable.Get(755398), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(755365))
                        .HasColumnType(StringTable.Get(754524));

                    b.Property<string>(StringTable.Get(756972))
                        .HasColumnType(StringTable.Get(754524));

                    b.Property<int>(StringTable.Get(756981))
                        .HasColumnType(StringTable.Get(755406));

                    b.Property<int>(StringTable.Get(755944))
                        .HasColumnType(StringTable.Get(755406));

                    b.HasKey(StringTable.Get(755446));

                    b.HasIndex(StringTable.Get(756981));

                    b.ToTable(StringTable.Get(755852));
                });

            // Composite key over two int columns with no value generation, so the caller sets both
            // and only the pair must be unique: rows (1, 2) and (2, 1) can coexist, but a second
            // (1, 2) is rejected. Because the key's index leads with the first column, a separate
            // index on the second serves lookups by that column alone. Two required cascading
            // relationships are declared later under the same lookup.
            modelBuilder.Entity(StringTable.Get(543996), b =>
                {
                    b.Property<int>(StringTable.Get(767764))
                        .HasColumnType(StringTable.Get(767937));

                    b.Property<int>(StringTable.Get(766862))
                        .HasColumnType(StringTable.Get(767937));

                    b.HasKey(StringTable.Get(767764), StringTable.Get(766862));

                    b.HasIndex(StringTable.Get(766862));

                    b.ToTable(StringTable.Get(766868));
                });

            // Serial key, one text and two int columns, the first int indexed. It is re-opened
            // later for a relationship that has no navigation on this side.
            modelBuilder.Entity(StringTable.Get(543934), b =>
                {
                    b.Property<int>(StringTable.Get(768745))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(762903))
                        .HasAnnotation(StringTable.Get(763785), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(761878))
                        .HasColumnType(StringTable.Get(765393));

                    b.Property<int>(StringTable.Get(765364))
                        .HasColumnType(StringTable.Get(762903));

                    b.Property<int>(StringTable.Get(765323))
                        .HasColumnType(StringTable.Get(762903));

                    b.HasKey(StringTable.Get(768745));

                    b.HasIndex(StringTable.Get(765364));

                    b.ToTable(StringTable.Get(765039));
                });

            // Serial key, an indexed int column and a text column. Its required cascading
            // relationship is declared later.
            modelBuilder.Entity(StringTable.Get(544636), b =>
                {
                    b.Property<int>(StringTable.Get(765133))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(765725))
                        .HasAnnotation(StringTable.Get(765922), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(764261))
                        .HasColumnType(StringTable.Get(765725));

                    b.Property<string>(StringTable.Get(763984))
                        .HasColumnType(StringTable.Get(763936));

                    b.HasKey(StringTable.Get(765133));

                    b.HasIndex(StringTable.Get(764261));

                    b.ToTable(StringTable.Get(764844));
                });

            // Serial key with four text and two DateTime columns. There is no index beyond the
            // key, and no later call re-opens it.
            modelBuilder.Entity(StringTable.Get(544403), b =>
                {
                    b.Property<int>(StringTable.Get(775441))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(775313))
                        .HasAnnotation(StringTable.Get(775990), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(776163))
                        .HasColumnType(StringTable.Get(776134));

                    b.Property<string>(StringTable.Get(776155))
                        .HasColumnType(StringTable.Get(776134));

                    b.Property<DateTime>(StringTable.Get(776105))
                        .HasColumnType(StringTable.Get(774532));

                    b.Property<DateTime>(StringTable.Get(774987))
                        .HasColumnType(StringTable.Get(774532));

                    b.Property<string>(StringTable.Get(774713))
                        .HasColumnType(StringTable.Get(776134));

                    b.Property<string>(StringTable.Get(774660))
                        .HasColumnType(StringTable.Get(776134));

                    b.HasKey(StringTable.Get(775441));

                    b.ToTable(StringTable.Get(777367));
                });

            // Guid key generated by EF Core, many boolean, text and int columns, three float
            // columns and one indexed Guid. It is re-opened later for a required, cascading
            // relationship.
            modelBuilder.Entity(StringTable.Get(554752), b =>
                {
                    b.Property<Guid>(StringTable.Get(778086))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(778061));

                    b.Property<bool>(StringTable.Get(777958))
                        .HasColumnType(StringTable.Get(777974));

                    b.Property<bool>(StringTable.Get(777934))
                        .HasColumnType(StringTable.Get(777974));

                    b.Property<string>(StringTable.Get(777937))
                        .HasColumnType(StringTable.Get(777876));

                    b.Property<string>(StringTable.Get(776553))
                        .HasColumnType(StringTable.Get(777876));

                    b.Property<string>(StringTable.Get(777146))
                        .HasColumnType(StringTable.Get(777876));

                    b.Property<bool>(StringTable.Get(777097))
                        .HasColumnType(StringTable.Get(777974));

                    b.Property<bool>(StringTable.Get(771534))
                        .HasColumnType(StringTable.Get(777974));

                    b.Property<int>(StringTable.Get(771499))
                        .HasColumnType(StringTable.Get(771891));

                    b.Property<string>(StringTable.Get(772080))
                        .HasColumnType(StringTable.Get(777876));

                    b.Property<string>(StringTable.Get(772027))
                        .HasColumnType(StringTable.Get(777876));

                    b.Property<int>(StringTable.Get(771710))
                        .HasColumnType(StringTable.Get(771891));

                    b.Property<string>(StringTable.Get(771639))
                        .HasColumnType(StringTable.Get(777876));

                    b.Property<string>(StringTable.Get(771590))
                        .HasColumnType(StringTable.Get(777876));

                    b.Property<int>(StringTable.Get(771805))
                        .HasColumnType(StringTable.Get(771891));

                    b.Property<int>(StringTable.Get(771768))
                        .HasColumnType(StringTable.Get(771891));

                    b.Property<Guid>(StringTable.Get(770095))
                        .HasColumnType(StringTable.Get(778061));

                    // The CLR type is float, so values pass through single precision in the entity
                    // whatever the column stores. A number like 0.1 is held as the nearest float,
                    // and only about seven significant digits survive.
                    b.Property<float>(StringTable.Get(770103))
                        .HasColumnType(StringTable.Get(773276));

                    b.Property<string>(StringTable.Get(772191))
                        .HasColumnType(StringTable.Get(777876));

                    b.Property<float>(StringTable.Get(772140))
                        .HasColumnType(StringTable.Get(773276));

                    b.Property<string>(StringTable.Get(773042))
                        .HasColumnType(StringTable.Get(777876));

                    b.Property<float>(StringTable.Get(773007))
                        .HasColumnType(StringTable.Get(773276));

                    b.Property<string>(StringTable.Get(783849))
                        .HasColumnType(StringTable.Get(777876));

                    b.Property<string>(StringTable.Get(783833))
                        .HasColumnType(StringTable.Get(777876));

                    b.Property<string>(StringTable.Get(785482))
                        .HasColumnType(StringTable.Get(777876));

                    b.Property<int>(StringTable.Get(785408))
                        .HasColumnType(StringTable.Get(771891));

                    b.HasKey(StringTable.Get(778086));

                    b.HasIndex(StringTable.Get(770095));

                    b.ToTable(StringTable.Get(785609));
                });

            // Serial key, two text columns and an indexed Guid column. Its relationship is
            // declared later under the same lookup.
            modelBuilder.Entity(StringTable.Get(554900), b =>
                {
                    b.Property<int>(StringTable.Get(785566))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(786275))
                        .HasAnnotation(StringTable.Get(786288), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(786271))
                        .HasColumnType(StringTable.Get(786223));

                    b.Property<string>(StringTable.Get(786124))
                        .HasColumnType(StringTable.Get(786223));

                    b.Property<Guid>(StringTable.Get(786135))
                        .HasColumnType(StringTable.Get(784873));

                    b.HasKey(StringTable.Get(785566));

                    b.HasIndex(StringTable.Get(786135));

                    b.ToTable(StringTable.Get(784525));
                });

            // Guid key generated by EF Core, with three DateTime, two boolean, two int and several
            // text columns. There is no index beyond the key and no later call re-opens it.
            modelBuilder.Entity(StringTable.Get(553604), b =>
                {
                    b.Property<Guid>(StringTable.Get(779592))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(779583));

                    b.Property<DateTime>(StringTable.Get(779534))
                        .HasColumnType(StringTable.Get(780246));

                    b.Property<string>(StringTable.Get(778974))
                        .HasColumnType(StringTable.Get(780580));

                    b.Property<bool>(StringTable.Get(780601))
                        .HasColumnType(StringTable.Get(780735));

                    b.Property<DateTime>(StringTable.Get(781172))
                        .HasColumnType(StringTable.Get(780246));

                    b.Property<string>(StringTable.Get(781052))
                        .HasColumnType(StringTable.Get(780580));

                    b.Property<string>(StringTable.Get(726740))
                        .HasColumnType(StringTable.Get(780580));

                    b.Property<string>(StringTable.Get(724999))
                        .HasColumnType(StringTable.Get(780580));

                    b.Property<int>(StringTable.Get(725231))
                        .HasColumnType(StringTable.Get(725168));

                    b.Property<bool>(StringTable.Get(725872))
                        .HasColumnType(StringTable.Get(780735));

                    b.Property<DateTime>(StringTable.Get(725853))
                        .HasColumnType(StringTable.Get(780246));

                    b.Property<int>(StringTable.Get(725816))
                        .HasColumnType(StringTable.Get(725168));

                    b.Property<string>(StringTable.Get(725945))
                        .HasColumnType(StringTable.Get(780580));

                    b.Property<string>(StringTable.Get(725898))
                        .HasColumnType(StringTable.Get(780580));

                    b.HasKey(StringTable.Get(779592));

                    b.ToTable(StringTable.Get(725903));
                });

            // Serial key with two indexed columns, one text and one Guid. The later call adds one
            // optional and one required relationship, neither with a collection on the principal.
            modelBuilder.Entity(StringTable.Get(556378), b =>
                {
                    b.Property<int>(StringTable.Get(728342))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(727256))
                        .HasAnnotation(StringTable.Get(723544), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(734702))
                        .HasColumnType(StringTable.Get(733543));

                    b.Property<Guid>(StringTable.Get(733521))
                        .HasColumnType(StringTable.Get(735538));

                    b.HasKey(StringTable.Get(728342));

                    b.HasIndex(StringTable.Get(734702));

                    b.HasIndex(StringTable.Get(733521));

                    b.ToTable(StringTable.Get(735819));
                });

            // Serial key, an int, a Guid and a required text column. The Guid and the text column
            // together form an alternate key.
            modelBuilder.Entity(StringTable.Get(556713), b =>
                {
                    b.Property<int>(StringTable.Get(735911))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(735935))
                        .HasAnnotation(StringTable.Get(729524), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(742426))
                        .HasColumnType(StringTable.Get(735935));

                    b.Property<Guid>(StringTable.Get(741704))
                        .HasColumnType(StringTable.Get(741727));

                    // Required: this column belongs to the alternate key below, and EF Core never
                    // lets a key column be null. A missing value is refused before any SQL runs.
                    b.Property<string>(StringTable.Get(741574))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(742299));

                    b.HasKey(StringTable.Get(735911));

                    // Alternate key: the database enforces that no two rows share the same
                    // Guid-and-text pair. With G one Guid, (G, "a") and (G, "b") can coexist,
                    // while a second (G, "a") is rejected. EF Core treats the pair like a key, so
                    // it cannot be changed on an entity the context already tracks.
                    b.HasAlternateKey(StringTable.Get(741704), StringTable.Get(741574));

                    // The alternate key's index leads with the Guid column, so the text column,
                    // which is second, gets its own index for lookups by it alone.
                    b.HasIndex(StringTable.Get(741574));

                    b.ToTable(StringTable.Get(744733));
                });

            // Serial key with an indexed int and an indexed Guid column. The later call gives this
            // entity one relationship that restricts deletes and one that cascades.
            modelBuilder.Entity(StringTable.Get(555259), b =>
                {
                    b.Property<int>(StringTable.Get(743441))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(743648))
                        .HasAnnotation(StringTable.Get(743962), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(739310))
                        .HasColumnType(StringTable.Get(743648));

                    b.Property<Guid>(StringTable.Get(739314))
                        .HasColumnType(StringTable.Get(738960));

                    b.HasKey(StringTable.Get(743441));

                    b.HasIndex(StringTable.Get(739310));

                    b.HasIndex(StringTable.Get(739314));

                    b.ToTable(StringTable.Get(738163));
                });

            // Serial key with text, int and Guid columns, two of them filled from database
            // defaults, and a five-column alternate key. It is re-opened later for a required,
            // cascading relationship.
            modelBuilder.Entity(StringTable.Get(550233), b =>
                {
                    b.Property<int>(StringTable.Get(738282))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(740721))
                        .HasAnnotation(StringTable.Get(740834), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(739720))
                        .HasColumnType(StringTable.Get(740228));

                    b.Property<string>(StringTable.Get(740249))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(740228));

                    // Database default with ValueGeneratedOnAdd: a new entity that leaves this
                    // Guid as Guid.Empty has it left out of the INSERT, so the column default from
                    // the lookup applies. Any other Guid is written as given.
                    b.Property<Guid>(StringTable.Get(750660))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(750812))
                        .HasDefaultValue(new Guid(StringTable.Get(749823)));

                    b.Property<string>(StringTable.Get(749780))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(740228));

                    b.Property<string>(StringTable.Get(749755))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(740228));

                    b.Property<int>(StringTable.Get(750201))
                        .HasColumnType(StringTable.Get(740721));

                    // The same rule with an int default of 0. Leaving the value at 0 omits it from
                    // the INSERT and the database writes 0, so the stored result is 0 either way;
                    // a value such as 5 is written as 5.
                    b.Property<int>(StringTable.Get(752925))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(740721))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.Get(751920))
                        .HasColumnType(StringTable.Get(750812));

                    // A second Guid with the same lookup for its default and the same rule of
                    // being omitted from the INSERT when left empty.
                    b.Property<Guid>(StringTable.Get(751646))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(750812))
                        .HasDefaultValue(new Guid(StringTable.Get(749823)));

                    b.Property<Guid>(StringTable.Get(752419))
                        .HasColumnType(StringTable.Get(750812));

                    b.HasKey(StringTable.Get(738282));

                    // Five-column alternate key: a row is rejected only if all five values match
                    // an existing row, so two rows equal in four columns and different in the
                    // fifth are both accepted. One member takes a database default when left
                    // empty, so rows that rely on that default share the value and must differ in
                    // the other four columns.
                    b.HasAlternateKey(StringTable.Get(740249), StringTable.Get(751920), StringTable.Get(750660), StringTable.Get(749780), StringTable.Get(749755));

                    // Separate index on the alternate key's second column, which the key's own
                    // index, led by another column, does not serve on its own.
                    b.HasIndex(StringTable.Get(751920));

                    b.ToTable(StringTable.Get(752376));
                });

            // Guid key with no value generation, so callers set it before saving, plus two text
            // and two boolean columns. Its later call declares a one-to-one relationship.
            modelBuilder.Entity(StringTable.Get(550163), b =>
                {
                    b.Property<Guid>(StringTable.Get(746754))
                        .HasColumnType(StringTable.Get(746984));

                    b.Property<string>(StringTable.Get(746513))
                        .HasColumnType(StringTable.Get(747106));

                    b.Property<string>(StringTable.Get(746353))
                        .HasColumnType(StringTable.Get(747106));

                    b.Property<bool>(StringTable.Get(748882))
                        .HasColumnType(StringTable.Get(749026));

                    b.Property<bool>(StringTable.Get(749045))
                        .HasColumnType(StringTable.Get(749026));

                    b.HasKey(StringTable.Get(746754));

                    b.ToTable(StringTable.Get(748971));
                });

            // Guid key set by the caller, many boolean and text columns, two int columns and a
            // nullable TimeSpan. There is no index beyond the key; the later call declares a
            // one-to-one relationship.
            modelBuilder.Entity(StringTable.Get(549756), b =>
                {
                    b.Property<Guid>(StringTable.Get(748934))
                        .HasColumnType(StringTable.Get(749455));

                    b.Property<int>(StringTable.Get(749194))
                        .HasColumnType(StringTable.Get(747936));

                    b.Property<bool>(StringTable.Get(747953))
                        .HasColumnType(StringTable.Get(823420));

                    b.Property<bool>(StringTable.Get(824096))
                        .HasColumnType(StringTable.Get(823420));

                    b.Property<bool>(StringTable.Get(824021))
                        .HasColumnType(StringTable.Get(823420));

                    b.Property<bool>(StringTable.Get(823987))
                        .HasColumnType(StringTable.Get(823420));

                    b.Property<bool>(StringTable.Get(826490))
                        .HasColumnType(StringTable.Get(823420));

                    b.Property<string>(StringTable.Get(826462))
                        .HasColumnType(StringTable.Get(827085));

                    b.Property<string>(StringTable.Get(825533))
                        .HasColumnType(StringTable.Get(827085));

                    b.Property<bool>(StringTable.Get(825482))
                        .HasColumnType(StringTable.Get(823420));

                    b.Property<string>(StringTable.Get(826225))
                        .HasColumnType(StringTable.Get(827085));

                    b.Property<string>(StringTable.Get(820466))
                        .HasColumnType(StringTable.Get(827085));

                    b.Property<string>(StringTable.Get(820428))
                        .HasColumnType(StringTable.Get(827085));

                    b.Property<bool>(StringTable.Get(820440))
                        .HasColumnType(StringTable.Get(823420));

                    b.Property<bool>(StringTable.Get(820354))
                        .HasColumnType(StringTable.Get(823420));

                    b.Property<string>(StringTable.Get(820370))
                        .HasColumnType(StringTable.Get(827085));

                    // Nullable TimeSpan: NULL means no value and is distinct from TimeSpan.Zero.
                    b.Property<TimeSpan?>(StringTable.Get(820820))
                        .HasColumnType(StringTable.Get(819368));

                    b.Property<int>(StringTable.Get(819800))
                        .HasColumnType(StringTable.Get(747936));

                    b.Property<string>(StringTable.Get(819958))
                        .HasColumnType(StringTable.Get(827085));

                    b.Property<string>(StringTable.Get(819920))
                        .HasColumnType(StringTable.Get(827085));

                    b.Property<bool>(StringTable.Get(819848))
                        .HasColumnType(StringTable.Get(823420));

                    b.Property<bool>(StringTable.Get(822624))
                        .HasColumnType(StringTable.Get(823420));

                    b.Property<bool>(StringTable.Get(822341))
                        .HasColumnType(StringTable.Get(823420));

                    b.Property<bool>(StringTable.Get(822317))
                        .HasColumnType(StringTable.Get(823420));

                    b.Property<bool>(StringTable.Get(822402))
                        .HasColumnType(StringTable.Get(823420));

                    b.Property<bool>(StringTable.Get(821614))
                        .HasColumnType(StringTable.Get(823420));

                    b.Property<bool>(StringTable.Get(833477))
                        .HasColumnType(StringTable.Get(823420));

                    b.Property<string>(StringTable.Get(831877))
                        .HasColumnType(StringTable.Get(827085));

                    b.Property<bool>(StringTable.Get(832477))
                        .HasColumnType(StringTable.Get(823420));

                    b.Property<string>(StringTable.Get(832172))
                        .HasColumnType(StringTable.Get(827085));

                    b.Property<string>(StringTable.Get(835440))
                        .HasColumnType(StringTable.Get(827085));

                    b.Property<string>(StringTable.Get(835387))
                        .HasColumnType(StringTable.Get(827085));

                    b.Property<string>(StringTable.Get(835349))
                        .HasColumnType(StringTable.Get(827085));

                    b.HasKey(StringTable.Get(748934));

                    b.ToTable(StringTable.Get(835553));
                });

            // Guid key set by the caller, with boolean, text, int and one long column. Its later
            // call declares a one-to-one relationship.
            modelBuilder.Entity(StringTable.Get(549646), b =>
                {
                    b.Property<Guid>(StringTable.Get(835483))
                        .HasColumnType(StringTable.Get(835144));

                    b.Property<bool>(StringTable.Get(835296))
                        .HasColumnType(StringTable.Get(835326));

                    b.Property<string>(StringTable.Get(835270))
                        .HasColumnType(StringTable.Get(833614));

                    b.Property<int>(StringTable.Get(833548))
                        .HasColumnType(StringTable.Get(829035));

                    b.Property<bool>(StringTable.Get(829048))
                        .HasColumnType(StringTable.Get(835326));

                    b.Property<long>(StringTable.Get(827687))
                        .HasColumnType(StringTable.Get(828207));

                    b.Property<string>(StringTable.Get(828170))
                        .HasColumnType(StringTable.Get(833614));

                    b.Property<string>(StringTable.Get(828058))
                        .HasColumnType(StringTable.Get(833614));

                    b.Property<int>(StringTable.Get(830736))
                        .HasColumnType(StringTable.Get(829035));

                    b.HasKey(StringTable.Get(835483));

                    b.ToTable(StringTable.Get(830305));
                });

            // Serial key, a text column and a Guid column under a unique index. Its later call
            // declares a one-to-one relationship.
            modelBuilder.Entity(StringTable.Get(552435), b =>
                {
                    b.Property<int>(StringTable.Get(830302))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(841049))
                        .HasAnnotation(StringTable.Get(840170), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(839907))
                        .HasColumnType(StringTable.Get(839911));

                    b.Property<Guid>(StringTable.Get(839932))
                        .HasColumnType(StringTable.Get(839884));

                    b.HasKey(StringTable.Get(830302));

                    // Unique index: each Guid value may appear in at most one row, and a second
                    // row with the same value is rejected by the database.
                    b.HasIndex(StringTable.Get(839932))
                        .IsUnique();

                    b.ToTable(StringTable.Get(840529));
                });

            // Serial key, an int, a text column and an indexed Guid. It is re-opened later for a
            // required, cascading relationship.
            modelBuilder.Entity(StringTable.Get(552524), b =>
                {
                    b.Property<int>(StringTable.Get(840698))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(840423))
                        .HasAnnotation(StringTable.Get(840447), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(840414))
                        .HasColumnType(StringTable.Get(840423));

                    b.Property<Guid>(StringTable.Get(843227))
                        .HasColumnType(StringTable.Get(843191));

                    b.Property<string>(StringTable.Get(843148))
                        .HasColumnType(StringTable.Get(842991));

                    b.HasKey(StringTable.Get(840698));

                    b.HasIndex(StringTable.Get(843227));

                    b.ToTable(StringTable.Get(843597));
                });

            // Serial key, an indexed Guid and two nullable DateTime columns. Rows may leave either
            // time empty instead of storing a placeholder date.
            modelBuilder.Entity(StringTable.Get(552452), b =>
                {
                    b.Property<int>(StringTable.Get(843561))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(842043))
                        .HasAnnotation(StringTable.Get(842623), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime?>(StringTable.Get(842581))
                        .HasColumnType(StringTable.Get(842692));

                    b.Property<Guid>(StringTable.Get(842656))
                        .HasColumnType(StringTable.Get(842627));

                    b.Property<DateTime?>(StringTable.Get(842643))
                        .HasColumnType(StringTable.Get(842692));

                    b.HasKey(StringTable.Get(843561));

                    b.HasIndex(StringTable.Get(842656));

                    b.ToTable(StringTable.Get(842291));
                });

            // Serial key, an indexed int, a boolean and a text column. It is re-opened later for a
            // required, cascading relationship.
            modelBuilder.Entity(StringTable.Get(551402), b =>
                {
                    b.Property<int>(StringTable.Get(836772))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(836788))
                        .HasAnnotation(StringTable.Get(837521), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(837146))
                        .HasColumnType(StringTable.Get(836788));

                    b.Property<bool>(StringTable.Get(836572))
                        .HasColumnType(StringTable.Get(836277));

                    b.Property<string>(StringTable.Get(839090))
                        .HasColumnType(StringTable.Get(838869));

                    b.HasKey(StringTable.Get(836772));

                    b.HasIndex(StringTable.Get(837146));

                    b.ToTable(StringTable.Get(837820));
                });

            // Guid key generated by EF Core, with further Guid, DateTime, text and int columns,
            // one Guid indexed. Its later relationship has no collection on the principal.
            modelBuilder.Entity(StringTable.Get(551073), b =>
                {
                    b.Property<Guid>(StringTable.Get(838543))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(849269));

                    b.Property<DateTime>(StringTable.Get(849226))
                        .HasColumnType(StringTable.Get(849244));

                    b.Property<string>(StringTable.Get(849207))
                        .HasColumnType(StringTable.Get(849093));

                    b.Property<Guid>(StringTable.Get(849895))
                        .HasColumnType(StringTable.Get(849269));

                    b.Property<Guid>(StringTable.Get(849865))
                        .HasColumnType(StringTable.Get(849269));

                    b.Property<string>(StringTable.Get(849458))
                        .HasColumnType(StringTable.Get(849093));

                    b.Property<DateTime>(StringTable.Get(848314))
                        .HasColumnType(StringTable.Get(849244));

                    b.Property<Guid>(StringTable.Get(848001))
                        .HasColumnType(StringTable.Get(849269));

                    b.Property<int>(StringTable.Get(851951))
                        .HasColumnType(StringTable.Get(850416));

                    b.HasKey(StringTable.Get(838543));

                    b.HasIndex(StringTable.Get(849895));

                    b.ToTable(StringTable.Get(850736));
                });

            // Serial key with many text, DateTime and boolean columns, one double and an indexed
            // Guid. It is re-opened later for a required, cascading relationship.
            modelBuilder.Entity(StringTable.Get(628073), b =>
                {
                    b.Property<int>(StringTable.Get(850615))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(845274))
                        .HasAnnotation(StringTable.Get(844812), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(845388))
                        .HasColumnType(StringTable.Get(844099));

                    b.Property<int>(StringTable.Get(844279))
                        .HasColumnType(StringTable.Get(845274));

                    b.Property<string>(StringTable.Get(844565))
                        .HasColumnType(StringTable.Get(844099));

                    b.Property<string>(StringTable.Get(846957))
                        .HasColumnType(StringTable.Get(844099));

                    b.Property<DateTime>(StringTable.Get(846897))
                        .HasColumnType(StringTable.Get(846872));

                    b.Property<string>(StringTable.Get(847097))
                        .HasColumnType(StringTable.Get(844099));

                    b.Property<string>(StringTable.Get(847051))
                        .HasColumnType(StringTable.Get(844099));

                    b.Property<bool>(StringTable.Get(847054))
                        .HasColumnType(StringTable.Get(847029));

                    b.Property<string>(StringTable.Get(847800))
                        .HasColumnType(StringTable.Get(844099));

                    b.Property<string>(StringTable.Get(846641))
                        .HasColumnType(StringTable.Get(844099));

                    b.Property<Guid>(StringTable.Get(846449))
                        .HasColumnType(StringTable.Get(791962));

                    b.Property<string>(StringTable.Get(791774))
                        .HasColumnType(StringTable.Get(844099));

                    b.Property<string>(StringTable.Get(792101))
                        .HasColumnType(StringTable.Get(844099));

                    b.Property<DateTime>(StringTable.Get(790809))
                        .HasColumnType(StringTable.Get(846872));

                    b.Property<DateTime>(StringTable.Get(790636))
                        .HasColumnType(StringTable.Get(846872));

                    b.Property<DateTime>(StringTable.Get(790543))
                        .HasColumnType(StringTable.Get(846872));

                    // Double keeps about 15 to 16 significant digits, far more than the float
                    // columns elsewhere in this model.
                    b.Property<double>(StringTable.Get(790544))
                        .HasColumnType(StringTable.Get(794095));

                    b.Property<string>(StringTable.Get(793749))
                        .HasColumnType(StringTable.Get(844099));

                    b.HasKey(StringTable.Get(850615));

                    b.HasIndex(StringTable.Get(850615));

                    b.HasIndex(StringTable.Get(846449));

                    b.ToTable(StringTable.Get(794493));
                });

            // Serial key, a Guid and an int that together form an alternate key, plus text,
            // DateTime and double columns. Each of the two key columns also has its own index.
            modelBuilder.Entity(StringTable.Get(628001), b =>
                {
                    b.Property<int>(StringTable.Get(792799))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(793504))
                        .HasAnnotation(StringTable.Get(787769), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(787733))
                        .HasColumnType(StringTable.Get(787950));

                    b.Property<string>(StringTable.Get(787914))
                        .HasColumnType(StringTable.Get(787950));

                    b.Property<DateTime>(StringTable.Get(787926))
                        .HasColumnType(StringTable.Get(787639));

                    b.Property<double>(StringTable.Get(789987))
                        .HasColumnType(StringTable.Get(789957));

                    b.Property<Guid>(StringTable.Get(789640))
                        .HasColumnType(StringTable.Get(790282));

                    b.Property<int>(StringTable.Get(788754))
                        .HasColumnType(StringTable.Get(793504));

                    b.Property<string>(StringTable.Get(798826))
                        .HasColumnType(StringTable.Get(787950));

                    b.HasKey(StringTable.Get(792799));

                    // Alternate key led by the Guid column: each Guid-and-int pair may exist once.
                    // With G one Guid, (G, 1) and (G, 2) can coexist, but a second (G, 1) is
                    // rejected.
                    b.HasAlternateKey(StringTable.Get(789640), StringTable.Get(788754));

                    b.HasIndex(StringTable.Get(789640));

                    b.HasIndex(StringTable.Get(788754));

                    b.ToTable(StringTable.Get(799605));
                });

            // Serial key with an alternate key over an int and a Guid, in that order, plus text
            // and DateTime columns.
            modelBuilder.Entity(StringTable.Get(626971), b =>
                {
                    b.Property<int>(StringTable.Get(799359))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(799312))
                        .HasAnnotation(StringTable.Get(799272), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(799236))
                        .HasColumnType(StringTable.Get(799261));

                    b.Property<string>(StringTable.Get(799409))
                        .HasColumnType(StringTable.Get(799261));

                    b.Property<DateTime>(StringTable.Get(802483))
                        .HasColumnType(StringTable.Get(801101));

                    b.Property<Guid>(StringTable.Get(801069))
                        .HasColumnType(StringTable.Get(801729));

                    b.Property<int>(StringTable.Get(801503))
                        .HasColumnType(StringTable.Get(799312));

                    b.HasKey(StringTable.Get(799359));

                    // Here the int comes first, so the alternate key's index already serves
                    // lookups by the int, and only the Guid gets a separate index.
                    b.HasAlternateKey(StringTable.Get(801503), StringTable.Get(801069));

                    b.HasIndex(StringTable.Get(801069));

                    b.ToTable(StringTable.Get(796121));
                });

            // Serial key, a DateTime, a text column, and an indexed Guid and an indexed int. The
            // later call gives it two required cascading relationships, one without a collection
            // on the principal.
            modelBuilder.Entity(StringTable.Get(627162), b =>
                {
                    b.Property<int>(StringTable.Get(796300))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(795492))
                        .HasAnnotation(StringTable.Get(795516), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.Get(795160))
                        .HasColumnType(StringTable.Get(797877));

                    b.Property<string>(StringTable.Get(797841))
                        .HasColumnType(StringTable.Get(797695));

                    b.Property<Guid>(StringTable.Get(808722))
                        .HasColumnType(StringTable.Get(808668));

                    b.Property<int>(StringTable.Get(808660))
                        .HasColumnType(StringTable.Get(795492));

                    b.HasKey(StringTable.Get(796300));

                    b.HasIndex(StringTable.Get(808722));

                    b.HasIndex(StringTable.Get(808660));

                    b.ToTable(StringTable.Get(808609));
                });

            // Serial key with three Guid columns and an int, three of them indexed. The later call
            // adds three required cascading relationships.
            modelBuilder.Entity(StringTable.Get(627100), b =>
                {
                    b.Property<int>(StringTable.Get(808607))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(810552))
                        .HasAnnotation(StringTable.Get(810505), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.Get(810728))
                        .HasColumnType(StringTable.Get(809844));

                    b.Property<DateTime>(StringTable.Get(809822))
                        .HasColumnType(StringTable.Get(804233));

                    b.Property<Guid>(StringTable.Get(804377))
                        .HasColumnType(StringTable.Get(809844));

                    b.Property<Guid>(StringTable.Get(804583))
                        .HasColumnType(StringTable.Get(809844));

                    b.Property<int>(StringTable.Get(804527))
                        .HasColumnType(StringTable.Get(810552));

                    b.HasKey(StringTable.Get(808607));

                    b.HasIndex(StringTable.Get(804377));

                    b.HasIndex(StringTable.Get(804583));

                    b.HasIndex(StringTable.Get(804527));

                    b.ToTable(StringTable.Get(803077));
                });

            // Serial key with text, DateTime, boolean and int columns. No index beyond the key,
            // and no later call re-opens it.
            modelBuilder.Entity(StringTable.Get(630104), b =>
                {
                    b.Property<int>(StringTable.Get(803320))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(803267))
                        .HasAnnotation(StringTable.Get(802818), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(803064))
                        .HasColumnType(StringTable.Get(803069));

                    b.Property<string>(StringTable.Get(806777))
                        .HasColumnType(StringTable.Get(803069));

                    b.Property<DateTime>(StringTable.Get(806724))
                        .HasColumnType(StringTable.Get(806646));

                    b.Property<DateTime>(StringTable.Get(805703))
                        .HasColumnType(StringTable.Get(806646));

                    b.Property<string>(StringTable.Get(805684))
                        .HasColumnType(StringTable.Get(803069));

                    b.Property<bool>(StringTable.Get(816864))
                        .HasColumnType(StringTable.Get(816791));

                    b.Property<bool>(StringTable.Get(815480))
                        .HasColumnType(StringTable.Get(816791));

                    b.Property<bool>(StringTable.Get(815432))
                        .HasColumnType(StringTable.Get(816791));

                    b.Property<string>(StringTable.Get(815430))
                        .HasColumnType(StringTable.Get(803069));

                    b.Property<string>(StringTable.Get(815317))
                        .HasColumnType(StringTable.Get(803069));

                    b.Property<int>(StringTable.Get(815627))
                        .HasColumnType(StringTable.Get(803267));

                    b.HasKey(StringTable.Get(803320));

                    b.ToTable(StringTable.Get(818180));
                });

            // Serial key, an indexed Guid, a text column and two nullable doubles. A row may leave
            // either double empty, which is distinct from 0.
            modelBuilder.Entity(StringTable.Get(629846), b =>
                {
                    b.Property<int>(StringTable.Get(818356))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(818359))
                        .HasAnnotation(StringTable.Get(817508), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<double?>(StringTable.Get(812522))
                        .HasColumnType(StringTable.Get(812097));

                    b.Property<Guid>(StringTable.Get(813006))
                        .HasColumnType(StringTable.Get(813013));

                    b.Property<string>(StringTable.Get(812975))
                        .HasColumnType(StringTable.Get(812731));

                    b.Property<double?>(StringTable.Get(811402))
                        .HasColumnType(StringTable.Get(812097));

                    b.HasKey(StringTable.Get(818356));

                    b.HasIndex(StringTable.Get(813006));

                    b.ToTable(StringTable.Get(814447));
                });

            // Serial key, two DateTime columns, a boolean and two text columns, one of them
            // indexed. Its later relationship is optional and has no collection on the principal.
            modelBuilder.Entity(StringTable.Get(628890), b =>
                {
                    b.Property<int>(StringTable.Get(814383))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(815096))
                        .HasAnnotation(StringTable.Get(813292), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.Get(813254))
                        .HasColumnType(StringTable.Get(813630));

                    b.Property<DateTime>(StringTable.Get(889989))
                        .HasColumnType(StringTable.Get(813630));

                    b.Property<bool>(StringTable.Get(890006))
                        .HasColumnType(StringTable.Get(890713));

                    b.Property<string>(StringTable.Get(888854))
                        .HasColumnType(StringTable.Get(889499));

                    b.Property<string>(StringTable.Get(892910))
                        .HasColumnType(StringTable.Get(889499));

                    b.HasKey(StringTable.Get(814383));

                    b.HasIndex(StringTable.Get(892910));

                    b.ToTable(StringTable.Get(891179));
                });

            // Text-keyed entity with a concurrency token, two 256-character columns, one under a
            // unique named index, and a required discriminator column. Types in its inheritance
            // hierarchy share one table and are told apart by the discriminator.
            modelBuilder.Entity(StringTable.Get(623969), b =>
                {
                    b.Property<string>(StringTable.Get(891848))
                        .HasColumnType(StringTable.Get(886091));

                    // Concurrency token, with the same original-value check on UPDATE and DELETE
                    // as described for the earlier token.
                    b.Property<string>(StringTable.Get(886321))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(886091));

                    // Discriminator column: it must never be NULL, because EF Core writes a type
                    // marker into it for every row and uses it to decide which CLR type a row
                    // becomes.
                    b.Property<string>(StringTable.Get(888375))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(886091));

                    b.Property<string>(StringTable.Get(887635))
                        .HasColumnType(StringTable.Get(887604))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(898371))
                        .HasColumnType(StringTable.Get(887604))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.Get(891848));

                    // Unique named index on one of the two 256-character columns. A duplicate
                    // non-null value is rejected, while NULLs do not collide under PostgreSQL's
                    // default.
                    b.HasIndex(StringTable.Get(898371))
                        .IsUnique()
                        .HasName(StringTable.Get(898661));

                    b.ToTable(StringTable.Get(897340));

                    // Declares the discriminator column and the marker stored in it for rows of
                    // exactly this type. Other types mapped into the same table store their own
                    // markers there.
                    b.HasDiscriminator<string>(StringTable.Get(888375)).HasValue(StringTable.Get(897683));
                });

            // Serial key, two text columns and one required, indexed text column. The relationship
            // declared later has no navigation on either side, only the foreign key.
            modelBuilder.Entity(StringTable.Get(624055), b =>
                {
                    b.Property<int>(StringTable.Get(900381))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(900588))
                        .HasAnnotation(StringTable.Get(900563), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(900491))
                        .HasColumnType(StringTable.Get(900942));

                    b.Property<string>(StringTable.Get(900931))
                        .HasColumnType(StringTable.Get(900942));

                    // Required, so EF Core refuses NULL before any SQL runs, and the column does
                    // not accept it either.
                    b.Property<string>(StringTable.Get(900878))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(900942));

                    b.HasKey(StringTable.Get(900381));

                    b.HasIndex(StringTable.Get(900878));

                    b.ToTable(StringTable.Get(900869));
                });

            // Same shape as the entity above: a serial key, two optional text columns and a
            // required indexed text column. The later relationship likewise has no navigation on
            // either side.
            modelBuilder.Entity(StringTable.Get(623730), b =>
                {
                    b.Property<int>(StringTable.Get(901009))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(899346))
                        .HasAnnotation(StringTable.Get(894734), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(893432))
                        .HasColumnType(StringTable.Get(893391));

                    b.Property<string>(StringTable.Get(893319))
                        .HasColumnType(StringTable.Get(893391));

                    b.Property<string>(StringTable.Get(893011))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(893391));

                    b.HasKey(StringTable.Get(901009));

                    b.HasIndex(StringTable.Get(893011));

                    b.ToTable(StringTable.Get(892966));
                });

            // Two-part text key with no value generation, an optional text column and a required
            // indexed text column. It is re-opened later for a required relationship with no
            // navigations.
            modelBuilder.Entity(StringTable.Get(623081), b =>
                {
                    b.Property<string>(StringTable.Get(893920))
                        .HasColumnType(StringTable.Get(896270));

                    b.Property<string>(StringTable.Get(896868))
                        .HasColumnType(StringTable.Get(896270));

                    b.Property<string>(StringTable.Get(896852))
                        .HasColumnType(StringTable.Get(896270));

                    b.Property<string>(StringTable.Get(895886))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(896270));

                    // Composite text key: both parts must be set and non-null, and only the pair
                    // has to be unique. Rows (x, 1) and (y, 1) can coexist; a second (x, 1) is
                    // rejected.
                    b.HasKey(StringTable.Get(893920), StringTable.Get(896868));

                    b.HasIndex(StringTable.Get(895886));

                    b.ToTable(StringTable.Get(895595));
                });

            // Holds only a two-part text key. The second part also gets its own index, because the
            // key's index leads with the first part.
            modelBuilder.Entity(StringTable.Get(622723), b =>
                {
                    b.Property<string>(StringTable.Get(895607))
                        .HasColumnType(StringTable.Get(907180));

                    b.Property<string>(StringTable.Get(905478))
                        .HasColumnType(StringTable.Get(907180));

                    b.HasKey(StringTable.Get(895607), StringTable.Get(905478));

                    b.HasIndex(StringTable.Get(905478));

                    b.ToTable(StringTable.Get(905501));
                });

            // Four text columns, three of which form the key.
            modelBuilder.Entity(StringTable.Get(623326), b =>
                {
                    b.Property<string>(StringTable.Get(905698))
                        .HasColumnType(StringTable.Get(905726));

                    b.Property<string>(StringTable.Get(905664))
                        .HasColumnType(StringTable.Get(905726));

                    b.Property<string>(StringTable.Get(905634))
                        .HasColumnType(StringTable.Get(905726));

                    b.Property<string>(StringTable.Get(905851))
                        .HasColumnType(StringTable.Get(905726));

                    // Three-part key: a row is identified by all three strings together, in this
                    // order. The fourth column is not part of it and may repeat freely.
                    b.HasKey(StringTable.Get(905698), StringTable.Get(905664), StringTable.Get(905634));

                    b.ToTable(StringTable.Get(909129));
                });

            // Guid key generated by EF Core, two further Guid columns, one of them indexed, and an
            // int. It is re-opened later for a relationship with no collection on the principal.
            modelBuilder.Entity(StringTable.Get(623257), b =>
                {
                    b.Property<Guid>(StringTable.Get(909089))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(909060));

                    b.Property<Guid>(StringTable.Get(908991))
                        .HasColumnType(StringTable.Get(909060));

                    b.Property<int>(StringTable.Get(907378))
                        .HasColumnType(StringTable.Get(907330));

                    b.Property<Guid>(StringTable.Get(907936))
                        .HasColumnType(StringTable.Get(909060));

                    b.HasKey(StringTable.Get(909089));

                    b.HasIndex(StringTable.Get(908991));

                    b.ToTable(StringTable.Get(902437));
                });

            // Guid key generated by EF Core and two text columns. No later call re-opens it.
            modelBuilder.Entity(StringTable.Get(625973), b =>
                {
                    b.Property<Guid>(StringTable.Get(901479))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(901492));

                    b.Property<string>(StringTable.Get(901726))
                        .HasColumnType(StringTable.Get(901633));

                    b.Property<string>(StringTable.Get(901778))
                        .HasColumnType(StringTable.Get(901633));

                    b.HasKey(StringTable.Get(901479));

                    b.ToTable(StringTable.Get(904555));
                });

            // Guid key generated by EF Core, two DateTime columns, an indexed Guid and a text
            // column. Its later relationship names a collection on the principal.
            modelBuilder.Entity(StringTable.Get(625896), b =>
                {
                    b.Property<Guid>(StringTable.Get(904573))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(904411));

                    b.Property<DateTime>(StringTable.Get(904400))
                        .HasColumnType(StringTable.Get(904365));

                    b.Property<DateTime>(StringTable.Get(904329))
                        .HasColumnType(StringTable.Get(904365));

                    b.Property<Guid>(StringTable.Get(904324))
                        .HasColumnType(StringTable.Get(904411));

                    b.Property<string>(StringTable.Get(905153))
                        .HasColumnType(StringTable.Get(905129));

                    b.HasKey(StringTable.Get(904573));

                    b.HasIndex(StringTable.Get(904324));

                    b.ToTable(StringTable.Get(904929));
                });

            // Guid key generated by EF Core, three int columns, an indexed Guid and a boolean. Its
            // later relationship has no collection on the principal.
            modelBuilder.Entity(StringTable.Get(624967), b =>
                {
                    b.Property<Guid>(StringTable.Get(915334))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(914178));

                    b.Property<int>(StringTable.Get(914425))
                        .HasColumnType(StringTable.Get(916325));

                    b.Property<int>(StringTable.Get(916349))
                        .HasColumnType(StringTable.Get(916325));

                    b.Property<int>(StringTable.Get(916256))
                        .HasColumnType(StringTable.Get(916325));

                    b.Property<Guid>(StringTable.Get(916263))
                        .HasColumnType(StringTable.Get(914178));

                    b.Property<bool>(StringTable.Get(916237))
                        .HasColumnType(StringTable.Get(916144));

                    b.HasKey(StringTable.Get(915334));

                    b.HasIndex(StringTable.Get(916263));

                    b.ToTable(StringTable.Get(910361));
                });

            // Serial key, a text column and an indexed int. Its later relationship has no
            // collection on the principal.
            modelBuilder.Entity(StringTable.Get(624876), b =>
                {
                    b.Property<int>(StringTable.Get(910539))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(911058))
                        .HasAnnotation(StringTable.Get(911036), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(910996))
                        .HasColumnType(StringTable.Get(909681));

                    b.Property<int>(StringTable.Get(909628))
                        .HasColumnType(StringTable.Get(911058));

                    b.HasKey(StringTable.Get(910539));

                    b.HasIndex(StringTable.Get(909628));

                    b.ToTable(StringTable.Get(909577));
                });

            modelBuilder.Entity(StringTable.Get(636276), b =>
                {
                    // With a base type, this entity declares no key of its own and inherits the
                    // base type's key. Without a ToTable call it shares the base type's table, so
                    // its two properties become extra columns in that table.
                    b.HasBaseType(StringTable.Get(909823));

                    b.Property<string>(StringTable.Get(909484))
                        .HasColumnType(StringTable.Get(910172));

                    b.Property<bool>(StringTable.Get(912844))
                        .HasColumnType(StringTable.Get(913390));

                    // HasDiscriminator with no column name reuses the discriminator column
                    // declared for the hierarchy. The value passed here is the marker that
                    // identifies rows of this derived type.
                    b.HasDiscriminator().HasValue(StringTable.Get(913392));
                });

            // Relationships begin here, after every entity has been declared, because HasOne and
            // WithMany name other entity types that must already exist in the model being built.
            // Calling Entity with a lookup used above re-opens that entity rather than adding a
            // second one.
            modelBuilder.Entity(StringTable.Get(547910), b =>
                {
                    // Required one-to-many with cascade delete: every row here must reference a
                    // principal through the foreign key, and deleting the principal deletes these
                    // rows too. That happens both in the database and for dependents the context
                    // tracks.
                    b.HasOne(StringTable.Get(911811), StringTable.Get(912099))
                        .WithMany(StringTable.Get(856364))
                        .HasForeignKey(StringTable.Get(857062))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(548081), b =>
                {
                    // Required and cascading: a row cannot be saved without its principal, and
                    // removing the principal removes every row that points to it.
                    b.HasOne(StringTable.Get(857035), StringTable.Get(859267))
                        .WithMany(StringTable.Get(859280))
                        .HasForeignKey(StringTable.Get(858502))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(548686), b =>
                {
                    // Optional relationship: without IsRequired or OnDelete, its foreign key may
                    // be NULL, and EF Core's default for optional relationships applies. Deleting
                    // the principal sets the key of tracked dependents to NULL instead of deleting
                    // them, while the database constraint itself does not cascade, so the delete
                    // fails if untracked rows still reference it.
                    b.HasOne(StringTable.Get(858201), StringTable.Get(853302))
                        .WithMany(StringTable.Get(852416))
                        .HasForeignKey(StringTable.Get(852139));

                    // A second optional relationship from the same entity, with the same
                    // NULL-on-delete behaviour for tracked rows.
                    b.HasOne(StringTable.Get(852130), StringTable.Get(852112))
                        .WithMany(StringTable.Get(852416))
                        .HasForeignKey(StringTable.Get(852763));

                    // A third optional relationship; each of the three keeps its own foreign key,
                    // so one principal can be cleared without affecting the others.
                    b.HasOne(StringTable.Get(865352), StringTable.Get(865342))
                        .WithMany(StringTable.Get(852416))
                        .HasForeignKey(StringTable.Get(864601));
                });

            modelBuilder.Entity(StringTable.Get(548469), b =>
                {
                    // Required and cascading: deleting the principal removes the rows of this
                    // entity that reference it.
                    b.HasOne(StringTable.Get(868331), StringTable.Get(866678))
                        .WithMany(StringTable.Get(866637))
                        .HasForeignKey(StringTable.Get(866628))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(547255), b =>
                {
                    // WithMany with no argument: the principal type has no collection back to
                    // these rows, so they are reached from this side or through a query on the
                    // foreign key.
                    b.HasOne(StringTable.Get(866653), StringTable.Get(861478))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(861981))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(547357), b =>
                {
                    // Required, cascading one-to-many; both ends carry navigations.
                    b.HasOne(StringTable.Get(862181), StringTable.Get(860818))
                        .WithMany(StringTable.Get(863552))
                        .HasForeignKey(StringTable.Get(864143))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(547536), b =>
                {
                    // Required, cascading one-to-many. Rows are removed along with their
                    // principal.
                    b.HasOne(StringTable.Get(863846), StringTable.Get(863750))
                        .WithMany(StringTable.Get(863116))
                        .HasForeignKey(StringTable.Get(873875))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(541217), b =>
                {
                    // The null navigation means this entity has no reference property for its
                    // principal. The link exists through the foreign key and the principal's
                    // collection only.
                    b.HasOne(StringTable.Get(874135), null)
                        .WithMany(StringTable.Get(872515))
                        .HasForeignKey(StringTable.Get(873086))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(543996), b =>
                {
                    // First of two required cascading relationships on the same entity. A row is
                    // removed when either principal is removed.
                    b.HasOne(StringTable.Get(873126), StringTable.Get(875844))
                        .WithMany(StringTable.Get(875646))
                        .HasForeignKey(StringTable.Get(876456))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Second required cascading relationship. Both foreign keys must be set before
                    // a row can be saved.
                    b.HasOne(StringTable.Get(876204), StringTable.Get(876188))
                        .WithMany(StringTable.Get(874592))
                        .HasForeignKey(StringTable.Get(874569))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(543934), b =>
                {
                    // No navigation on this side, but a collection on the principal. The row is
                    // still required to reference a principal, and it cascades on delete.
                    b.HasOne(StringTable.Get(874591), null)
                        .WithMany(StringTable.Get(869850))
                        .HasForeignKey(StringTable.Get(870153))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(544636), b =>
                {
                    // Required, cascading one-to-many with navigations on both ends.
                    b.HasOne(StringTable.Get(870764), StringTable.Get(871256))
                        .WithMany(StringTable.Get(871248))
                        .HasForeignKey(StringTable.Get(871054))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(554752), b =>
                {
                    // Required, cascading; deleting the principal removes these rows with it.
                    b.HasOne(StringTable.Get(881707), StringTable.Get(882349))
                        .WithMany(StringTable.Get(880946))
                        .HasForeignKey(StringTable.Get(884198))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(554900), b =>
                {
                    // Required, cascading one-to-many with navigations on both ends.
                    b.HasOne(StringTable.Get(884479), StringTable.Get(883053))
                        .WithMany(StringTable.Get(883612))
                        .HasForeignKey(StringTable.Get(883296))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(556378), b =>
                {
                    // Optional and without a collection on the principal: deleting that principal
                    // nulls the foreign key of tracked rows rather than removing them.
                    b.HasOne(StringTable.Get(883323), StringTable.Get(877870))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(877883));

                    // Required and cascading, also without a collection on the principal: deleting
                    // this principal removes the rows.
                    b.HasOne(StringTable.Get(877834), StringTable.Get(878025))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(877776))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(556713), b =>
                {
                    b.HasOne(StringTable.Get(878095), StringTable.Get(878273))
                        .WithMany(StringTable.Get(878261))
                        .HasForeignKey(StringTable.Get(876565))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(876796), StringTable.Get(877093))
                        .WithMany(StringTable.Get(878261))
                        .HasForeignKey(StringTable.Get(955849))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(555259), b =>
                {
                    // Restrict: a principal cannot be deleted while rows here still reference it,
                    // so the delete fails until those rows are removed or pointed elsewhere.
                    b.HasOne(StringTable.Get(954711), StringTable.Get(957626))
                        .WithMany(StringTable.Get(957575))
                        .HasForeignKey(StringTable.Get(958130))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // This one cascades. Deleting this principal removes the rows, and that also
                    // stops them from blocking deletion of the principal restricted above.
                    b.HasOne(StringTable.Get(957066), StringTable.Get(951624))
                        .WithMany(StringTable.Get(957575))
                        .HasForeignKey(StringTable.Get(951532))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(550233), b =>
                {
                    // Required, cascading one-to-many with navigations on both ends.
                    b.HasOne(StringTable.Get(951997), StringTable.Get(950620))
                        .WithMany(StringTable.Get(950613))
                        .HasForeignKey(StringTable.Get(950760))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(550163), b =>
                {
                    // One-to-one: WithOne, together with a HasForeignKey whose first argument
                    // names the dependent entity type, allows at most one dependent per principal.
                    // The dependent is required and is deleted along with its principal.
                    b.HasOne(StringTable.Get(950487), StringTable.Get(950422))
                        .WithOne(StringTable.Get(950872))
                        .HasForeignKey(StringTable.Get(952696), StringTable.Get(952577))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(549756), b =>
                {
                    // Another required one-to-one with cascade delete. The dependent side is again
                    // the type named first in HasForeignKey.
                    b.HasOne(StringTable.Get(952335), StringTable.Get(963985))
                        .WithOne(StringTable.Get(963687))
                        .HasForeignKey(StringTable.Get(963627), StringTable.Get(964376))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(549646), b =>
                {
                    // Required one-to-one with cascade delete, same shape as the two above.
                    b.HasOne(StringTable.Get(964309), StringTable.Get(962634))
                        .WithOne(StringTable.Get(962602))
                        .HasForeignKey(StringTable.Get(965943), StringTable.Get(966087))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(552435), b =>
                {
                    // Required one-to-one with cascade delete. A principal deleted here takes its
                    // single dependent with it.
                    b.HasOne(StringTable.Get(966106), StringTable.Get(966289))
                        .WithOne(StringTable.Get(965420))
                        .HasForeignKey(StringTable.Get(965152), StringTable.Get(965357))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(552524), b =>
                {
                    // Required, cascading one-to-many.
                    b.HasOne(StringTable.Get(959962), StringTable.Get(959218))
                        .WithMany(StringTable.Get(959194))
                        .HasForeignKey(StringTable.Get(960993))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(552452), b =>
                {
                    // Required, cascading one-to-many with navigations on both ends.
                    b.HasOne(StringTable.Get(961121), StringTable.Get(971412))
                        .WithMany(StringTable.Get(974635))
                        .HasForeignKey(StringTable.Get(974642))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(551402), b =>
                {
                    // Required, cascading one-to-many.
                    b.HasOne(StringTable.Get(974620), StringTable.Get(974786))
                        .WithMany(StringTable.Get(972823))
                        .HasForeignKey(StringTable.Get(967905))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(551073), b =>
                {
                    // Required and cascading, with no collection on the principal.
                    b.HasOne(StringTable.Get(968297), StringTable.Get(967127))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(967650))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(628073), b =>
                {
                    // Required, cascading one-to-many with navigations on both ends.
                    b.HasOne(StringTable.Get(970434), StringTable.Get(969059))
                        .WithMany(StringTable.Get(969073))
                        .HasForeignKey(StringTable.Get(969144))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(628001), b =>
                {
                    // First of two required cascading relationships whose collections on the
                    // principal side share one name lookup. A row goes when either principal goes.
                    b.HasOne(StringTable.Get(969108), StringTable.Get(968793))
                        .WithMany(StringTable.Get(968786))
                        .HasForeignKey(StringTable.Get(968740))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Second required cascading relationship of this entity. Both foreign keys
                    // must be set before a row can be saved.
                    b.HasOne(StringTable.Get(968767), StringTable.Get(979835))
                        .WithMany(StringTable.Get(968786))
                        .HasForeignKey(StringTable.Get(982302))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(626971), b =>
                {
                    // First of two required cascading relationships. Each names its own collection
                    // on the principal side.
                    b.HasOne(StringTable.Get(982495), StringTable.Get(982085))
                        .WithMany(StringTable.Get(982927))
                        .HasForeignKey(StringTable.Get(982632))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Second required cascading relationship. Deleting either principal removes
                    // the row.
                    b.HasOne(StringTable.Get(982651), StringTable.Get(982586))
                        .WithMany(StringTable.Get(982577))
                        .HasForeignKey(StringTable.Get(976835))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(627162), b =>
                {
                    // Required and cascading, with no collection on the principal.
                    b.HasOne(StringTable.Get(974920), StringTable.Get(978028))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(978021))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Required and cascading, with a collection on the principal.
                    b.HasOne(StringTable.Get(978477), StringTable.Get(976969))
                        .WithMany(StringTable.Get(976964))
                        .HasForeignKey(StringTable.Get(977616))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(627100), b =>
                {
                    // First of three required cascading relationships from the same entity.
                    // Deleting any one of the three principals removes the row.
                    b.HasOne(StringTable.Get(922449), StringTable.Get(922592))
                        .WithMany(StringTable.Get(924910))
                        .HasForeignKey(StringTable.Get(924864))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Second of the three; its foreign key is a separate column from the first.
                    b.HasOne(StringTable.Get(924827), StringTable.Get(925484))
                        .WithMany(StringTable.Get(924910))
                        .HasForeignKey(StringTable.Get(924427))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Third of the three; all three foreign keys must be set before a row is
                    // saved.
                    b.HasOne(StringTable.Get(919142), StringTable.Get(919067))
                        .WithMany(StringTable.Get(924910))
                        .HasForeignKey(StringTable.Get(917981))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(629846), b =>
                {
                    // Required, cascading one-to-many with navigations on both ends.
                    b.HasOne(StringTable.Get(921359), StringTable.Get(921538))
                        .WithMany(StringTable.Get(920012))
                        .HasForeignKey(StringTable.Get(920403))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(628890), b =>
                {
                    // Optional and without a collection on the principal: the foreign key may be
                    // NULL, and tracked rows have it nulled when the principal is deleted.
                    b.HasOne(StringTable.Get(920558), StringTable.Get(930931))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(930882));
                });

            modelBuilder.Entity(StringTable.Get(624055), b =>
                {
                    // Neither side navigates (null here, empty WithMany there). Only the required
                    // foreign key links the rows, and they cascade with the principal.
                    b.HasOne(StringTable.Get(930905), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(929867))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(623730), b =>
                {
                    // Same shape: no navigations, a required foreign key, and cascade delete.
                    b.HasOne(StringTable.Get(929840), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(930036))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(623081), b =>
                {
                    // No navigations, required foreign key, cascade delete. Removing the principal
                    // removes every row here that references it.
                    b.HasOne(StringTable.Get(933060), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(931942))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(622723), b =>
                {
                    // First of two required cascading relationships without navigations.
                    b.HasOne(StringTable.Get(926945), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(926855))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Second one: a row goes when either principal goes.
                    b.HasOne(StringTable.Get(927614), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(925967))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(623326), b =>
                {
                    // No navigations, required foreign key, cascade delete.
                    b.HasOne(StringTable.Get(926226), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(928885))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(623257), b =>
                {
                    // Required and cascading, with navigation only on this side.
                    b.HasOne(StringTable.Get(928831), StringTable.Get(927988))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(939199))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(625896), b =>
                {
                    // Required, cascading one-to-many with navigations on both ends.
                    b.HasOne(StringTable.Get(940020), StringTable.Get(939925))
                        .WithMany(StringTable.Get(941381))
                        .HasForeignKey(StringTable.Get(940409))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(624967), b =>
                {
                    // Required and cascading, with navigation only on this side.
                    b.HasOne(StringTable.Get(940179), StringTable.Get(940710))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(935785))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(624876), b =>
                {
                    // Required and cascading, with navigation only on this side; this last
                    // relationship completes the target model.
                    b.HasOne(StringTable.Get(934089), StringTable.Get(934079))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(934044))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
        }
    }
}
