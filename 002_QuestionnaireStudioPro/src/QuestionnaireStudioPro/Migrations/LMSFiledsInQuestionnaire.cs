/*
 * Adds two non-nullable columns to one table when EF Core applies this migration forward: a bool
 * defaulting to false and an int defaulting to 0. When the migration is reverted, it drops two
 * columns from a table. The migrations runner calls Up or Down, one per direction, and the two
 * share no state. BuildTargetModel rebuilds in memory the entity model as it stands after this
 * migration. It first sets model-wide annotations, then declares each entity's properties, keys,
 * indexes and table, then reopens entities to wire their relationships. Every table, column, type
 * and annotation name comes from StringTable.bcoh with an integer key, so those keys decide what
 * each call touches.
 */
using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to ApplicationDbContext, so the tooling lists
    /// and applies it only for that context. The Migration attribute supplies the identifier that
    /// EF Core sorts migrations by and writes to its history table once Up has succeeded.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20200629073005_LMSFiledsInQuestionnaire")]
    public class LMSFiledsInQuestionnaire : Migration
    {
        /// <summary>
        /// Both AddColumn calls pass the same table key, 460734, so both new columns land in one
        /// table. Each column is non-nullable, so its default value is what fills the rows that
        /// already exist. For example, a table with 500 rows ends with 500 false values and 500
        /// zeros instead of failing the NOT NULL rule on existing data.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The bool column gets false as its database default. That default stays on the
            // column, so later inserts that leave the column out also store false.
            migrationBuilder.AddColumn<bool>(
                StringTable.bcoh(460789),
                StringTable.bcoh(460734),
                nullable: false,
                defaultValue: false);

            // The int column gets 0 as its database default, both for rows already present when
            // the column is added and for later inserts that leave it out.
            migrationBuilder.AddColumn<int>(
                StringTable.bcoh(459084),
                StringTable.bcoh(460734),
                nullable: false,
                defaultValue: 0);
        }

        /// <summary>
        /// Down runs when the database is rolled back past this migration, and both DropColumn
        /// calls pass table key 459066. Dropping a column discards its stored values. Rolling back
        /// and then forward again re-runs Up, which fills its two columns with false and 0 whatever
        /// values existed before the rollback.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                StringTable.bcoh(459099),
                StringTable.bcoh(459066));

            // The second drop is independent of the first. Each call removes one column from the
            // same table, so their order does not change the result.
            migrationBuilder.DropColumn(
                StringTable.bcoh(459017),
                StringTable.bcoh(459066));
        }

        /// <summary>
        /// BuildTargetModel describes the model at this migration. EF Core tooling uses it as the
        /// starting point when it compares the next model change. Applying the migration to a
        /// database runs only Up or Down, so edits here change what later migrations are generated
        /// from, not the database itself.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(StringTable.bcoh(459032), StringTable.bcoh(459259))
                .HasAnnotation(StringTable.bcoh(459262), NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation(StringTable.bcoh(459180), StringTable.bcoh(462217))
                .HasAnnotation(StringTable.bcoh(462635), 63);

            // Each modelBuilder.Entity call takes an entity type name and a lambda that configures
            // that type through b. Properties are declared first, so that HasKey, HasIndex and
            // ToTable can refer to them by the same name keys afterwards.
            modelBuilder.Entity(StringTable.bcoh(462826), b =>
            {
                // The int key is generated on add with the serial strategy. An insert leaves the
                // column out, PostgreSQL fills it from a sequence, and EF Core reads the new value
                // back into the entity after SaveChanges. A new entity given a non-zero key before
                // saving sends that value instead.
                b.Property<int>(StringTable.bcoh(561348))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(561976))
                    .HasAnnotation(StringTable.bcoh(565060), NpgsqlValueGenerationStrategy.SerialColumn);

                // Three bool properties share column type key 563654. None of them has a default
                // configured, so a new row stores whatever the entity holds, which is false unless
                // code sets it.
                b.Property<bool>(StringTable.bcoh(563660))
                    .HasColumnType(StringTable.bcoh(563654));

                b.Property<bool>(StringTable.bcoh(563678))
                    .HasColumnType(StringTable.bcoh(563654));

                b.Property<bool>(StringTable.bcoh(563670))
                    .HasColumnType(StringTable.bcoh(563654));

                // The three Guid properties in this entity are ordinary columns with no value
                // generation. Only the serial int serves as the key.
                b.Property<Guid>(StringTable.bcoh(558447))
                    .HasColumnType(StringTable.bcoh(558104));

                b.Property<string>(StringTable.bcoh(558109))
                    .HasColumnType(StringTable.bcoh(558312));

                b.Property<Guid>(StringTable.bcoh(558845))
                    .HasColumnType(StringTable.bcoh(558104));

                b.Property<Guid>(StringTable.bcoh(558773))
                    .HasColumnType(StringTable.bcoh(558104));

                // The single-column key makes the serial int the row identity. No index is
                // declared in this block for any of the Guid or string columns.
                b.HasKey(StringTable.bcoh(561348));

                // ToTable maps the entity to the table named by key 557091. The entity name passed
                // to Entity and the table name are separate strings, so renaming one does not
                // rename the other.
                b.ToTable(StringTable.bcoh(557091));
            });

            // Entity 462765 has a Guid key that is generated on add but has no serial annotation.
            // EF Core therefore produces the Guid itself when a new entity starts being tracked,
            // rather than leaving it to the database.
            modelBuilder.Entity(StringTable.bcoh(462765), b =>
            {
                b.Property<Guid>(StringTable.bcoh(557085))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(557707));

                b.Property<bool>(StringTable.bcoh(560470))
                    .HasColumnType(StringTable.bcoh(560387));

                b.Property<string>(StringTable.bcoh(561137))
                    .HasColumnType(StringTable.bcoh(559496));

                b.Property<int>(StringTable.bcoh(559501))
                    .HasColumnType(StringTable.bcoh(559326));

                b.Property<string>(StringTable.bcoh(559831))
                    .HasColumnType(StringTable.bcoh(559496));

                // This Guid column is the only one in the entity that gets an index besides the
                // key. The relationship declared later under this same entity key is required and
                // cascades on delete.
                b.Property<Guid>(StringTable.bcoh(559777))
                    .HasColumnType(StringTable.bcoh(557707));

                b.Property<string>(StringTable.bcoh(569520))
                    .HasColumnType(StringTable.bcoh(559496));

                b.Property<string>(StringTable.bcoh(572920))
                    .HasColumnType(StringTable.bcoh(559496));

                b.Property<string>(StringTable.bcoh(573064))
                    .HasColumnType(StringTable.bcoh(559496));

                b.Property<string>(StringTable.bcoh(572324))
                    .HasColumnType(StringTable.bcoh(559496));

                b.Property<int>(StringTable.bcoh(572020))
                    .HasColumnType(StringTable.bcoh(559326));

                b.HasKey(StringTable.bcoh(557085));

                // The index is not unique, so many rows may share one value in this column. It
                // speeds up filtering and joining on it.
                b.HasIndex(StringTable.bcoh(559777));

                b.ToTable(StringTable.bcoh(567038));
            });

            // Entity 460881 has a serial int key, a Guid column with a non-unique index, and two
            // strings. Its required cascade relationship is added in the relationship section
            // under the same entity key.
            modelBuilder.Entity(StringTable.bcoh(460881), b =>
            {
                b.Property<int>(StringTable.bcoh(568586))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(568605))
                    .HasAnnotation(StringTable.bcoh(568467), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<Guid>(StringTable.bcoh(568059))
                    .HasColumnType(StringTable.bcoh(578876));

                b.Property<string>(StringTable.bcoh(580904))
                    .HasColumnType(StringTable.bcoh(581459));

                b.Property<string>(StringTable.bcoh(581429))
                    .HasColumnType(StringTable.bcoh(581459));

                b.HasKey(StringTable.bcoh(568586));

                b.HasIndex(StringTable.bcoh(568059));

                b.ToTable(StringTable.bcoh(579846));
            });

            // Entity 460993 is keyed by a string with no value generation, so the application must
            // set the key before insert. Inserting two rows with the same string fails on the key.
            // EF Core also refuses to track two instances that share one key value.
            modelBuilder.Entity(StringTable.bcoh(460993), b =>
            {
                b.Property<string>(StringTable.bcoh(574938))
                    .HasColumnType(StringTable.bcoh(575007));

                b.Property<string>(StringTable.bcoh(573483))
                    .HasColumnType(StringTable.bcoh(575007));

                // The key is the first of the entity's two string properties. The second string
                // has no index and no uniqueness rule.
                b.HasKey(StringTable.bcoh(574938));

                b.ToTable(StringTable.bcoh(573496));
            });

            // Entity 461402 has a string key, three nullable int columns, timestamps, flags and
            // many text columns. In the relationship section it holds three references that
            // declare no OnDelete and no IsRequired.
            modelBuilder.Entity(StringTable.bcoh(461402), b =>
            {
                b.Property<string>(StringTable.bcoh(573660))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<int>(StringTable.bcoh(576568))
                    .HasColumnType(StringTable.bcoh(576519));

                b.Property<string>(StringTable.bcoh(577202))
                    .HasColumnType(StringTable.bcoh(576590));

                // int? maps to a nullable column, so a row may hold no value here. Each of the
                // three nullable ints in this entity gets its own index further down.
                b.Property<int?>(StringTable.bcoh(575853))
                    .HasColumnType(StringTable.bcoh(576519));

                // IsConcurrencyToken makes EF Core put this column's original value into the WHERE
                // clause of every UPDATE and DELETE of the entity. If another writer changed it
                // first, no row matches and SaveChanges throws DbUpdateConcurrencyException. The
                // check only catches anything if code assigns a new value on each change.
                b.Property<string>(StringTable.bcoh(575965))
                    .IsConcurrencyToken(true)
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<int?>(StringTable.bcoh(576270))
                    .HasColumnType(StringTable.bcoh(576519));

                // These properties are DateTime, not DateTime?, so the column always holds a
                // value. A new entity whose DateTime is never set is saved with DateTime.MinValue.
                b.Property<DateTime>(StringTable.bcoh(576177))
                    .HasColumnType(StringTable.bcoh(586935));

                b.Property<DateTime>(StringTable.bcoh(586296))
                    .HasColumnType(StringTable.bcoh(586935));

                b.Property<string>(StringTable.bcoh(588989))
                    .HasColumnType(StringTable.bcoh(576590));

                // HasMaxLength(256) records a length limit next to the column type. Four strings
                // in this entity carry that limit, at keys 589784, 531927, 532001 and 527439. Only
                // 531927 and 532001 get indexes, both with explicit names.
                b.Property<string>(StringTable.bcoh(589784))
                    .HasColumnType(StringTable.bcoh(589377))
                    .HasMaxLength(256);

                b.Property<bool>(StringTable.bcoh(587893))
                    .HasColumnType(StringTable.bcoh(588674));

                b.Property<string>(StringTable.bcoh(588698))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<string>(StringTable.bcoh(582696))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<string>(StringTable.bcoh(582059))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<string>(StringTable.bcoh(585628))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<string>(StringTable.bcoh(585296))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<string>(StringTable.bcoh(585302))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<bool>(StringTable.bcoh(584686))
                    .HasColumnType(StringTable.bcoh(588674));

                b.Property<bool>(StringTable.bcoh(584587))
                    .HasColumnType(StringTable.bcoh(588674));

                b.Property<string>(StringTable.bcoh(584607))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<string>(StringTable.bcoh(584265))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<string>(StringTable.bcoh(584253))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<bool>(StringTable.bcoh(530158))
                    .HasColumnType(StringTable.bcoh(588674));

                // DateTimeOffset? keeps the offset together with the instant and also allows no
                // value at all. It is the only offset-aware property in this entity.
                b.Property<DateTimeOffset?>(StringTable.bcoh(530085))
                    .HasColumnType(StringTable.bcoh(529321));

                b.Property<string>(StringTable.bcoh(531927))
                    .HasColumnType(StringTable.bcoh(589377))
                    .HasMaxLength(256);

                b.Property<string>(StringTable.bcoh(532001))
                    .HasColumnType(StringTable.bcoh(589377))
                    .HasMaxLength(256);

                b.Property<string>(StringTable.bcoh(532197))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<string>(StringTable.bcoh(532173))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<bool>(StringTable.bcoh(530573))
                    .HasColumnType(StringTable.bcoh(588674));

                b.Property<string>(StringTable.bcoh(531286))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<string>(StringTable.bcoh(531211))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<string>(StringTable.bcoh(531220))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<int?>(StringTable.bcoh(531411))
                    .HasColumnType(StringTable.bcoh(576519));

                b.Property<string>(StringTable.bcoh(531099))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<string>(StringTable.bcoh(524749))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<string>(StringTable.bcoh(525074))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<string>(StringTable.bcoh(525279))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<string>(StringTable.bcoh(525267))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<string>(StringTable.bcoh(525208))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<string>(StringTable.bcoh(527791))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<bool>(StringTable.bcoh(527796))
                    .HasColumnType(StringTable.bcoh(588674));

                b.Property<string>(StringTable.bcoh(527749))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<string>(StringTable.bcoh(527439))
                    .HasColumnType(StringTable.bcoh(589377))
                    .HasMaxLength(256);

                b.Property<string>(StringTable.bcoh(527262))
                    .HasColumnType(StringTable.bcoh(576590));

                b.Property<string>(StringTable.bcoh(527249))
                    .HasColumnType(StringTable.bcoh(576590));

                // The string key has no generation, so every row needs its key assigned in code
                // before it is saved.
                b.HasKey(StringTable.bcoh(573660));

                // The three nullable int columns each get a plain, non-unique index. Many rows may
                // share a value, and rows with no value are allowed too.
                b.HasIndex(StringTable.bcoh(575853));

                b.HasIndex(StringTable.bcoh(576270));

                // The index on 531927 has an explicit name but is not unique, so duplicate values
                // in that column are accepted.
                b.HasIndex(StringTable.bcoh(531927))
                    .HasName(StringTable.bcoh(537972));

                // The index on 532001 is unique and named, so inserting a second row with an equal
                // value fails in the database. This string is not required. PostgreSQL unique
                // indexes treat nulls as distinct, so several rows may leave the column empty.
                b.HasIndex(StringTable.bcoh(532001))
                    .IsUnique(true)
                    .HasName(StringTable.bcoh(537746));

                b.HasIndex(StringTable.bcoh(531411));

                b.ToTable(StringTable.bcoh(538464));
            });

            // Entity 472827 has a serial key, three strings and two flags. It declares no index
            // and takes part in no relationship in this model.
            modelBuilder.Entity(StringTable.bcoh(472827), b =>
            {
                b.Property<int>(StringTable.bcoh(537571))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(537597))
                    .HasAnnotation(StringTable.bcoh(538633), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(539589))
                    .HasColumnType(StringTable.bcoh(539238));

                b.Property<string>(StringTable.bcoh(533778))
                    .HasColumnType(StringTable.bcoh(539238));

                b.Property<bool>(StringTable.bcoh(534496))
                    .HasColumnType(StringTable.bcoh(534430));

                b.Property<string>(StringTable.bcoh(534095))
                    .HasColumnType(StringTable.bcoh(539238));

                b.Property<bool>(StringTable.bcoh(534084))
                    .HasColumnType(StringTable.bcoh(534430));

                b.HasKey(StringTable.bcoh(537571));

                b.ToTable(StringTable.bcoh(533253));
            });

            // Entity 471988 keeps an indexed int column next to its serial key. Its relationship
            // declared later is required and cascading, so deleting the principal row also deletes
            // these rows.
            modelBuilder.Entity(StringTable.bcoh(471988), b =>
            {
                b.Property<int>(StringTable.bcoh(533236))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(535998))
                    .HasAnnotation(StringTable.bcoh(536527), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<bool>(StringTable.bcoh(536494))
                    .HasColumnType(StringTable.bcoh(536504));

                b.Property<string>(StringTable.bcoh(536496))
                    .HasColumnType(StringTable.bcoh(536501));

                b.Property<int>(StringTable.bcoh(534913))
                    .HasColumnType(StringTable.bcoh(535998));

                b.HasKey(StringTable.bcoh(533236));

                b.HasIndex(StringTable.bcoh(534913));

                b.ToTable(StringTable.bcoh(534560));
            });

            // Entity 475116 holds only a serial key, one flag and one string, and takes part in no
            // relationship here.
            modelBuilder.Entity(StringTable.bcoh(475116), b =>
            {
                b.Property<int>(StringTable.bcoh(535520))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(535177))
                    .HasAnnotation(StringTable.bcoh(546069), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<bool>(StringTable.bcoh(546195))
                    .HasColumnType(StringTable.bcoh(545913));

                b.Property<string>(StringTable.bcoh(545272))
                    .HasColumnType(StringTable.bcoh(545227));

                b.HasKey(StringTable.bcoh(535520));

                b.ToTable(StringTable.bcoh(545243));
            });

            // Entity 475048 holds many scalar columns, including ints, flags, strings and two
            // DateTime columns. It has no index besides its key and joins no relationship in this
            // model.
            modelBuilder.Entity(StringTable.bcoh(475048), b =>
            {
                b.Property<int>(StringTable.bcoh(545396))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(546900))
                    .HasAnnotation(StringTable.bcoh(547785), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<int>(StringTable.bcoh(541782))
                    .HasColumnType(StringTable.bcoh(546900));

                b.Property<string>(StringTable.bcoh(542233))
                    .HasColumnType(StringTable.bcoh(542225));

                b.Property<string>(StringTable.bcoh(542432))
                    .HasColumnType(StringTable.bcoh(542225));

                // Both DateTime properties here use column type key 540717 and are non-nullable,
                // so every row carries both timestamps.
                b.Property<DateTime>(StringTable.bcoh(540769))
                    .HasColumnType(StringTable.bcoh(540717));

                b.Property<string>(StringTable.bcoh(541631))
                    .HasColumnType(StringTable.bcoh(542225));

                b.Property<bool>(StringTable.bcoh(543867))
                    .HasColumnType(StringTable.bcoh(543837));

                b.Property<bool>(StringTable.bcoh(544608))
                    .HasColumnType(StringTable.bcoh(543837));

                b.Property<bool>(StringTable.bcoh(544485))
                    .HasColumnType(StringTable.bcoh(543837));

                b.Property<string>(StringTable.bcoh(543598))
                    .HasColumnType(StringTable.bcoh(542225));

                b.Property<int>(StringTable.bcoh(543607))
                    .HasColumnType(StringTable.bcoh(546900));

                b.Property<string>(StringTable.bcoh(554069))
                    .HasColumnType(StringTable.bcoh(542225));

                b.Property<DateTime>(StringTable.bcoh(554205))
                    .HasColumnType(StringTable.bcoh(540717));

                b.Property<string>(StringTable.bcoh(554656))
                    .HasColumnType(StringTable.bcoh(542225));

                b.Property<string>(StringTable.bcoh(554687))
                    .HasColumnType(StringTable.bcoh(542225));

                b.Property<int>(StringTable.bcoh(553753))
                    .HasColumnType(StringTable.bcoh(546900));

                b.Property<string>(StringTable.bcoh(556839))
                    .HasColumnType(StringTable.bcoh(542225));

                b.Property<string>(StringTable.bcoh(555643))
                    .HasColumnType(StringTable.bcoh(542225));

                b.Property<string>(StringTable.bcoh(550311))
                    .HasColumnType(StringTable.bcoh(542225));

                b.HasKey(StringTable.bcoh(545396));

                b.ToTable(StringTable.bcoh(550324));
            });

            // Entity 474082 indexes the int at key 626899. Its later relationship uses WithMany()
            // with no argument, so the principal type has no collection that lists these rows.
            modelBuilder.Entity(StringTable.bcoh(474082), b =>
            {
                b.Property<int>(StringTable.bcoh(548989))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(548936))
                    .HasAnnotation(StringTable.bcoh(552207), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<int>(StringTable.bcoh(552420))
                    .HasColumnType(StringTable.bcoh(548936));

                b.Property<int>(StringTable.bcoh(552368))
                    .HasColumnType(StringTable.bcoh(548936));

                b.Property<string>(StringTable.bcoh(550959))
                    .HasColumnType(StringTable.bcoh(550964));

                b.Property<bool>(StringTable.bcoh(627732))
                    .HasColumnType(StringTable.bcoh(626925));

                b.Property<int>(StringTable.bcoh(626899))
                    .HasColumnType(StringTable.bcoh(548936));

                b.Property<string>(StringTable.bcoh(627265))
                    .HasColumnType(StringTable.bcoh(550964));

                b.HasKey(StringTable.bcoh(548989));

                b.HasIndex(StringTable.bcoh(626899));

                b.ToTable(StringTable.bcoh(630239));
            });

            // Entity 474012 carries two ints and two strings besides its serial key. None of these
            // columns is indexed, and the entity joins no relationship in this model.
            modelBuilder.Entity(StringTable.bcoh(474012), b =>
            {
                b.Property<int>(StringTable.bcoh(623674))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(622645))
                    .HasAnnotation(StringTable.bcoh(622605), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(623387))
                    .HasColumnType(StringTable.bcoh(626641));

                b.Property<string>(StringTable.bcoh(626256))
                    .HasColumnType(StringTable.bcoh(626641));

                b.Property<int>(StringTable.bcoh(636331))
                    .HasColumnType(StringTable.bcoh(622645));

                b.Property<int>(StringTable.bcoh(636432))
                    .HasColumnType(StringTable.bcoh(622645));

                b.HasKey(StringTable.bcoh(623674));

                b.ToTable(StringTable.bcoh(636437));
            });

            // Entity 468076 has a Guid key generated on add and a second Guid column with an
            // index. A required cascade relationship is added for it later under the same key.
            modelBuilder.Entity(StringTable.bcoh(468076), b =>
            {
                b.Property<Guid>(StringTable.bcoh(636655))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(636642));

                b.Property<Guid>(StringTable.bcoh(635245))
                    .HasColumnType(StringTable.bcoh(636642));

                b.Property<int>(StringTable.bcoh(638031))
                    .HasColumnType(StringTable.bcoh(638044));

                b.Property<string>(StringTable.bcoh(638776))
                    .HasColumnType(StringTable.bcoh(638768));

                b.HasKey(StringTable.bcoh(636655));

                b.HasIndex(StringTable.bcoh(635245));

                b.ToTable(StringTable.bcoh(638647));
            });

            // Entity 468003 has a generated Guid key, several string columns, one int and an
            // indexed Guid column. The relationship section gives it a required cascade link.
            modelBuilder.Entity(StringTable.bcoh(468003), b =>
            {
                b.Property<Guid>(StringTable.bcoh(637027))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(637722));

                b.Property<string>(StringTable.bcoh(631944))
                    .HasColumnType(StringTable.bcoh(631955));

                b.Property<string>(StringTable.bcoh(632683))
                    .HasColumnType(StringTable.bcoh(631955));

                b.Property<string>(StringTable.bcoh(632361))
                    .HasColumnType(StringTable.bcoh(631955));

                b.Property<string>(StringTable.bcoh(632328))
                    .HasColumnType(StringTable.bcoh(631955));

                b.Property<int>(StringTable.bcoh(631132))
                    .HasColumnType(StringTable.bcoh(631085));

                b.Property<Guid>(StringTable.bcoh(630970))
                    .HasColumnType(StringTable.bcoh(637722));

                b.Property<string>(StringTable.bcoh(630931))
                    .HasColumnType(StringTable.bcoh(631955));

                b.Property<string>(StringTable.bcoh(631563))
                    .HasColumnType(StringTable.bcoh(631955));

                b.HasKey(StringTable.bcoh(637027));

                b.HasIndex(StringTable.bcoh(630970));

                b.ToTable(StringTable.bcoh(631552));
            });

            // Entity 468202 has a generated Guid key plus five more Guid and two DateTime columns.
            // None of those Guid or DateTime columns is indexed or used in a relationship here, so
            // nothing in this model makes those Guids refer to existing rows.
            modelBuilder.Entity(StringTable.bcoh(468202), b =>
            {
                b.Property<Guid>(StringTable.bcoh(631788))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(631503));

                b.Property<DateTime>(StringTable.bcoh(631507))
                    .HasColumnType(StringTable.bcoh(631456));

                b.Property<string>(StringTable.bcoh(631436))
                    .HasColumnType(StringTable.bcoh(634171));

                b.Property<Guid>(StringTable.bcoh(634160))
                    .HasColumnType(StringTable.bcoh(631503));

                b.Property<string>(StringTable.bcoh(634128))
                    .HasColumnType(StringTable.bcoh(634171));

                b.Property<Guid>(StringTable.bcoh(634048))
                    .HasColumnType(StringTable.bcoh(631503));

                b.Property<Guid>(StringTable.bcoh(632901))
                    .HasColumnType(StringTable.bcoh(631503));

                b.Property<DateTime>(StringTable.bcoh(632880))
                    .HasColumnType(StringTable.bcoh(631456));

                b.Property<Guid>(StringTable.bcoh(644192))
                    .HasColumnType(StringTable.bcoh(631503));

                b.HasKey(StringTable.bcoh(631788));

                b.ToTable(StringTable.bcoh(644199));
            });

            // Entity 468135 has a generated Guid key and three non-nullable DateTime columns, so
            // every row must carry all three timestamps.
            modelBuilder.Entity(StringTable.bcoh(468135), b =>
            {
                b.Property<Guid>(StringTable.bcoh(644223))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(644104));

                // byte[] holds raw bytes, and no length limit is set for it in this entity.
                b.Property<byte[]>(StringTable.bcoh(644109))
                    .HasColumnType(StringTable.bcoh(644922));

                b.Property<bool>(StringTable.bcoh(644912))
                    .HasColumnType(StringTable.bcoh(643340));

                b.Property<DateTime>(StringTable.bcoh(643987))
                    .HasColumnType(StringTable.bcoh(646642));

                b.Property<string>(StringTable.bcoh(646609))
                    .HasColumnType(StringTable.bcoh(646569));

                b.Property<string>(StringTable.bcoh(646673))
                    .HasColumnType(StringTable.bcoh(646569));

                b.Property<DateTime>(StringTable.bcoh(645511))
                    .HasColumnType(StringTable.bcoh(646642));

                b.Property<DateTime>(StringTable.bcoh(645213))
                    .HasColumnType(StringTable.bcoh(646642));

                b.Property<string>(StringTable.bcoh(645328))
                    .HasColumnType(StringTable.bcoh(646569));

                b.HasKey(StringTable.bcoh(644223));

                b.ToTable(StringTable.bcoh(645269));
            });

            // Entity 468117 is the only one keyed by a long, still using the serial strategy. A
            // long holds values up to 9,223,372,036,854,775,807, against 2,147,483,647 for the int
            // keys elsewhere.
            modelBuilder.Entity(StringTable.bcoh(468117), b =>
            {
                b.Property<long>(StringTable.bcoh(640386))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(642556))
                    .HasAnnotation(StringTable.bcoh(642550), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<int>(StringTable.bcoh(642662))
                    .HasColumnType(StringTable.bcoh(642626));

                b.Property<string>(StringTable.bcoh(642572))
                    .HasColumnType(StringTable.bcoh(641528));

                b.Property<bool>(StringTable.bcoh(641065))
                    .HasColumnType(StringTable.bcoh(641602));

                b.Property<DateTime>(StringTable.bcoh(641561))
                    .HasColumnType(StringTable.bcoh(641557));

                b.Property<string>(StringTable.bcoh(652898))
                    .HasColumnType(StringTable.bcoh(641528));

                b.Property<string>(StringTable.bcoh(652194))
                    .HasColumnType(StringTable.bcoh(641528));

                b.Property<string>(StringTable.bcoh(652001))
                    .HasColumnType(StringTable.bcoh(641528));

                b.Property<string>(StringTable.bcoh(654466))
                    .HasColumnType(StringTable.bcoh(641528));

                b.HasKey(StringTable.bcoh(640386));

                b.ToTable(StringTable.bcoh(655190));
            });

            // Entity 468804 is a standalone table: a serial key, three strings and one DateTime,
            // with no index and no relationship.
            modelBuilder.Entity(StringTable.bcoh(468804), b =>
            {
                b.Property<int>(StringTable.bcoh(654849))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(654872))
                    .HasAnnotation(StringTable.bcoh(654864), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(655103))
                    .HasColumnType(StringTable.bcoh(655092));

                b.Property<DateTime>(StringTable.bcoh(655056))
                    .HasColumnType(StringTable.bcoh(648421));

                b.Property<string>(StringTable.bcoh(647286))
                    .HasColumnType(StringTable.bcoh(655092));

                b.Property<string>(StringTable.bcoh(647207))
                    .HasColumnType(StringTable.bcoh(655092));

                b.HasKey(StringTable.bcoh(654849));

                b.ToTable(StringTable.bcoh(647177));
            });

            // Entity 468737 joins no relationship. Its int at key 591503 uses the same column type
            // key as the serial key but is an ordinary column that code must set.
            modelBuilder.Entity(StringTable.bcoh(468737), b =>
            {
                b.Property<int>(StringTable.bcoh(650436))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(650382))
                    .HasAnnotation(StringTable.bcoh(651199), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(650987))
                    .HasColumnType(StringTable.bcoh(650065));

                b.Property<string>(StringTable.bcoh(650021))
                    .HasColumnType(StringTable.bcoh(650065));

                b.Property<DateTime>(StringTable.bcoh(649971))
                    .HasColumnType(StringTable.bcoh(595914));

                b.Property<string>(StringTable.bcoh(594282))
                    .HasColumnType(StringTable.bcoh(650065));

                b.Property<bool>(StringTable.bcoh(594169))
                    .HasColumnType(StringTable.bcoh(594595));

                b.Property<bool>(StringTable.bcoh(597321))
                    .HasColumnType(StringTable.bcoh(594595));

                b.Property<string>(StringTable.bcoh(597317))
                    .HasColumnType(StringTable.bcoh(650065));

                b.Property<string>(StringTable.bcoh(597289))
                    .HasColumnType(StringTable.bcoh(650065));

                b.Property<DateTime>(StringTable.bcoh(597144))
                    .HasColumnType(StringTable.bcoh(595914));

                b.Property<DateTime>(StringTable.bcoh(591669))
                    .HasColumnType(StringTable.bcoh(595914));

                b.Property<string>(StringTable.bcoh(591634))
                    .HasColumnType(StringTable.bcoh(650065));

                b.Property<int>(StringTable.bcoh(591503))
                    .HasColumnType(StringTable.bcoh(650382));

                b.HasKey(StringTable.bcoh(650436));

                b.ToTable(StringTable.bcoh(590206));
            });

            // Entity 468633 holds only a serial key and one string column, and takes part in no
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(468633), b =>
            {
                b.Property<int>(StringTable.bcoh(590846))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(593676))
                    .HasAnnotation(StringTable.bcoh(593685), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(593431))
                    .HasColumnType(StringTable.bcoh(593644));

                b.HasKey(StringTable.bcoh(590846));

                b.ToTable(StringTable.bcoh(593633));
            });

            // Entity 467017 indexes the int at key 602486. Its later relationship passes null as
            // the navigation name, so this entity has no property pointing at its principal, and
            // the link lives only in the foreign key.
            modelBuilder.Entity(StringTable.bcoh(467017), b =>
            {
                b.Property<int>(StringTable.bcoh(592336))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(592297))
                    .HasAnnotation(StringTable.bcoh(592306), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(592273))
                    .HasColumnType(StringTable.bcoh(592678));

                b.Property<string>(StringTable.bcoh(603992))
                    .HasColumnType(StringTable.bcoh(592678));

                b.Property<int>(StringTable.bcoh(602486))
                    .HasColumnType(StringTable.bcoh(592297));

                b.Property<int>(StringTable.bcoh(602438))
                    .HasColumnType(StringTable.bcoh(592297));

                b.HasKey(StringTable.bcoh(592336));

                b.HasIndex(StringTable.bcoh(602486));

                b.ToTable(StringTable.bcoh(602379));
            });

            // Entity 470368 has no generated key. Its identity is the pair of its two int columns,
            // so each pair may appear once while each single value may repeat. For example, rows
            // (1, 7) and (1, 8) can coexist, but a second (1, 7) is rejected.
            modelBuilder.Entity(StringTable.bcoh(470368), b =>
            {
                b.Property<int>(StringTable.bcoh(602893))
                    .HasColumnType(StringTable.bcoh(602900));

                b.Property<int>(StringTable.bcoh(603116))
                    .HasColumnType(StringTable.bcoh(602900));

                // The database index behind a two-column key is ordered by the first column. The
                // separate index below is therefore what serves lookups that filter on the second
                // column alone.
                b.HasKey(StringTable.bcoh(602893), StringTable.bcoh(603116));

                b.HasIndex(StringTable.bcoh(603116));

                b.ToTable(StringTable.bcoh(603082));
            });

            // Entity 470872 indexes the int at key 599901. Later it becomes the dependent in a
            // required cascade link with no navigation back to its principal.
            modelBuilder.Entity(StringTable.bcoh(470872), b =>
            {
                b.Property<int>(StringTable.bcoh(606145))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(604739))
                    .HasAnnotation(StringTable.bcoh(599540), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(599921))
                    .HasColumnType(StringTable.bcoh(599887));

                b.Property<int>(StringTable.bcoh(599901))
                    .HasColumnType(StringTable.bcoh(604739));

                b.Property<int>(StringTable.bcoh(599892))
                    .HasColumnType(StringTable.bcoh(604739));

                b.HasKey(StringTable.bcoh(606145));

                b.HasIndex(StringTable.bcoh(599901));

                b.ToTable(StringTable.bcoh(599868));
            });

            // Entity 470707 pairs a serial key with an indexed int and one string. Its required
            // cascade relationship appears later under the same entity key.
            modelBuilder.Entity(StringTable.bcoh(470707), b =>
            {
                b.Property<int>(StringTable.bcoh(599832))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(600033))
                    .HasAnnotation(StringTable.bcoh(599733), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<int>(StringTable.bcoh(598773))
                    .HasColumnType(StringTable.bcoh(600033));

                b.Property<string>(StringTable.bcoh(598737))
                    .HasColumnType(StringTable.bcoh(602003));

                b.HasKey(StringTable.bcoh(599832));

                b.HasIndex(StringTable.bcoh(598773));

                b.ToTable(StringTable.bcoh(600560));
            });

            // Entity 469081 stands alone, with a serial key, four strings and two DateTime
            // columns, and no index or relationship.
            modelBuilder.Entity(StringTable.bcoh(469081), b =>
            {
                b.Property<int>(StringTable.bcoh(600285))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(600237))
                    .HasAnnotation(StringTable.bcoh(600646), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(600613))
                    .HasColumnType(StringTable.bcoh(600634));

                b.Property<string>(StringTable.bcoh(600639))
                    .HasColumnType(StringTable.bcoh(600634));

                b.Property<DateTime>(StringTable.bcoh(600589))
                    .HasColumnType(StringTable.bcoh(600602));

                b.Property<DateTime>(StringTable.bcoh(600806))
                    .HasColumnType(StringTable.bcoh(600602));

                b.Property<string>(StringTable.bcoh(600743))
                    .HasColumnType(StringTable.bcoh(600634));

                b.Property<string>(StringTable.bcoh(611641))
                    .HasColumnType(StringTable.bcoh(600634));

                b.HasKey(StringTable.bcoh(600285));

                b.ToTable(StringTable.bcoh(610394));
            });

            // Entity 468992 has a generated Guid key and a long list of flags, ints, floats and
            // strings. Apart from the key, only the Guid at key 606494 is indexed. The later
            // required cascade link deletes these rows when their principal is deleted.
            modelBuilder.Entity(StringTable.bcoh(468992), b =>
            {
                b.Property<Guid>(StringTable.bcoh(610433))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(610450));

                b.Property<bool>(StringTable.bcoh(611182))
                    .HasColumnType(StringTable.bcoh(613867));

                b.Property<bool>(StringTable.bcoh(614166))
                    .HasColumnType(StringTable.bcoh(613867));

                b.Property<string>(StringTable.bcoh(614274))
                    .HasColumnType(StringTable.bcoh(612848));

                b.Property<string>(StringTable.bcoh(612812))
                    .HasColumnType(StringTable.bcoh(612848));

                b.Property<string>(StringTable.bcoh(612823))
                    .HasColumnType(StringTable.bcoh(612848));

                b.Property<bool>(StringTable.bcoh(612769))
                    .HasColumnType(StringTable.bcoh(613867));

                b.Property<bool>(StringTable.bcoh(612750))
                    .HasColumnType(StringTable.bcoh(613867));

                // This bool has a database default of false and is generated on add. When a
                // property holds its CLR default and a database default exists, EF Core leaves the
                // property out of the INSERT. An entity left at false therefore gets false from
                // the column default, while one set to true sends true.
                b.Property<bool>(StringTable.bcoh(612754))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(613867))
                    .HasDefaultValue(false);

                b.Property<int>(StringTable.bcoh(612438))
                    .HasColumnType(StringTable.bcoh(612390));

                b.Property<string>(StringTable.bcoh(613167))
                    .HasColumnType(StringTable.bcoh(612848));

                b.Property<string>(StringTable.bcoh(613159))
                    .HasColumnType(StringTable.bcoh(612848));

                b.Property<int>(StringTable.bcoh(613021))
                    .HasColumnType(StringTable.bcoh(612390));

                b.Property<string>(StringTable.bcoh(607627))
                    .HasColumnType(StringTable.bcoh(612848));

                b.Property<string>(StringTable.bcoh(607268))
                    .HasColumnType(StringTable.bcoh(612848));

                b.Property<int>(StringTable.bcoh(607471))
                    .HasColumnType(StringTable.bcoh(612390));

                b.Property<int>(StringTable.bcoh(607463))
                    .HasColumnType(StringTable.bcoh(612390));

                b.Property<Guid>(StringTable.bcoh(606494))
                    .HasColumnType(StringTable.bcoh(610450));

                // Three float properties share column type key 608673. float is single precision,
                // about seven significant digits, so a value such as 0.1234567891 is stored
                // rounded.
                b.Property<float>(StringTable.bcoh(609792))
                    .HasColumnType(StringTable.bcoh(608673));

                b.Property<string>(StringTable.bcoh(608506))
                    .HasColumnType(StringTable.bcoh(612848));

                b.Property<float>(StringTable.bcoh(608939))
                    .HasColumnType(StringTable.bcoh(608673));

                b.Property<string>(StringTable.bcoh(619658))
                    .HasColumnType(StringTable.bcoh(612848));

                b.Property<float>(StringTable.bcoh(620406))
                    .HasColumnType(StringTable.bcoh(608673));

                b.Property<string>(StringTable.bcoh(621841))
                    .HasColumnType(StringTable.bcoh(612848));

                b.Property<string>(StringTable.bcoh(622451))
                    .HasColumnType(StringTable.bcoh(612848));

                b.Property<string>(StringTable.bcoh(622240))
                    .HasColumnType(StringTable.bcoh(612848));

                b.Property<int>(StringTable.bcoh(622270))
                    .HasColumnType(StringTable.bcoh(612390));

                b.HasKey(StringTable.bcoh(610433));

                b.HasIndex(StringTable.bcoh(606494));

                b.ToTable(StringTable.bcoh(620672));
            });

            // Entity 469570 has a serial key, two strings and an indexed Guid. The relationship
            // section adds a required cascade link for it.
            modelBuilder.Entity(StringTable.bcoh(469570), b =>
            {
                b.Property<int>(StringTable.bcoh(621116))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(616020))
                    .HasAnnotation(StringTable.bcoh(614575), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(614924))
                    .HasColumnType(StringTable.bcoh(617810));

                b.Property<string>(StringTable.bcoh(617815))
                    .HasColumnType(StringTable.bcoh(617810));

                b.Property<Guid>(StringTable.bcoh(617772))
                    .HasColumnType(StringTable.bcoh(618413));

                b.HasKey(StringTable.bcoh(621116));

                b.HasIndex(StringTable.bcoh(617772));

                b.ToTable(StringTable.bcoh(618402));
            });

            // Entity 479688 mixes flags, timestamps, text and ints around a generated Guid key. It
            // declares no index and joins no relationship.
            modelBuilder.Entity(StringTable.bcoh(479688), b =>
            {
                b.Property<Guid>(StringTable.bcoh(616745))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(616713));

                b.Property<DateTime>(StringTable.bcoh(616941))
                    .HasColumnType(StringTable.bcoh(616959));

                b.Property<string>(StringTable.bcoh(617312))
                    .HasColumnType(StringTable.bcoh(617331));

                b.Property<bool>(StringTable.bcoh(617452))
                    .HasColumnType(StringTable.bcoh(616990));

                b.Property<bool>(StringTable.bcoh(693508))
                    .HasColumnType(StringTable.bcoh(616990));

                b.Property<DateTime>(StringTable.bcoh(693535))
                    .HasColumnType(StringTable.bcoh(616959));

                b.Property<string>(StringTable.bcoh(694256))
                    .HasColumnType(StringTable.bcoh(617331));

                b.Property<string>(StringTable.bcoh(692728))
                    .HasColumnType(StringTable.bcoh(617331));

                b.Property<string>(StringTable.bcoh(693013))
                    .HasColumnType(StringTable.bcoh(617331));

                b.Property<int>(StringTable.bcoh(695690))
                    .HasColumnType(StringTable.bcoh(695300));

                b.Property<int>(StringTable.bcoh(695537))
                    .HasColumnType(StringTable.bcoh(695300));

                b.Property<bool>(StringTable.bcoh(695511))
                    .HasColumnType(StringTable.bcoh(616990));

                b.Property<DateTime>(StringTable.bcoh(695878))
                    .HasColumnType(StringTable.bcoh(616959));

                // This int has database default 0 and is generated on add. Because 0 is also the
                // CLR default for int, EF Core leaves it out of the INSERT when it is 0, and the
                // column default supplies the same 0. A non-zero value such as 5 is sent and
                // stored as 5.
                b.Property<int>(StringTable.bcoh(695979))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(695300))
                    .HasDefaultValue(0);

                b.Property<int>(StringTable.bcoh(694331))
                    .HasColumnType(StringTable.bcoh(695300));

                b.Property<string>(StringTable.bcoh(690001))
                    .HasColumnType(StringTable.bcoh(617331));

                b.Property<string>(StringTable.bcoh(692089))
                    .HasColumnType(StringTable.bcoh(617331));

                b.HasKey(StringTable.bcoh(616745));

                b.ToTable(StringTable.bcoh(690446));
            });

            // Entity 480073 indexes a string and a Guid. Later it gets one optional link with no
            // cascade and one required cascade link, and neither principal has a collection that
            // lists these rows.
            modelBuilder.Entity(StringTable.bcoh(480073), b =>
            {
                b.Property<int>(StringTable.bcoh(690640))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(690600))
                    .HasAnnotation(StringTable.bcoh(690803), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(690904))
                    .HasColumnType(StringTable.bcoh(701831));

                b.Property<Guid>(StringTable.bcoh(701852))
                    .HasColumnType(StringTable.bcoh(701541));

                b.HasKey(StringTable.bcoh(690640));

                b.HasIndex(StringTable.bcoh(690904));

                b.HasIndex(StringTable.bcoh(701852));

                b.ToTable(StringTable.bcoh(701517));
            });

            // Entity 480144 has a serial key and an alternate key over three properties. Both of
            // its later relationships pass 807229 as the collection name, one on each principal
            // type key.
            modelBuilder.Entity(StringTable.bcoh(480144), b =>
            {
                b.Property<int>(StringTable.bcoh(701483))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(701665))
                    .HasAnnotation(StringTable.bcoh(701694), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<int>(StringTable.bcoh(701021))
                    .HasColumnType(StringTable.bcoh(701665));

                b.Property<Guid>(StringTable.bcoh(703990))
                    .HasColumnType(StringTable.bcoh(703927));

                // IsRequired makes this string non-nullable. It is also a member of the alternate
                // key below, whose members may not be null in any case.
                b.Property<string>(StringTable.bcoh(703884))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(704258));

                b.HasKey(StringTable.bcoh(701483));

                // HasAlternateKey makes the combination of the three properties unique and lets
                // other entities reference it like a key. Rows (g, "a", 1) and (g, "a", 2) can
                // coexist, but two rows with (g, "a", 1) conflict. EF Core treats key values as
                // read-only once saved, so changing any member on a tracked entity throws on save.
                b.HasAlternateKey(StringTable.bcoh(703990), StringTable.bcoh(703884), StringTable.bcoh(701021));

                // The string member gets its own index because the alternate key's index leads
                // with the Guid and cannot serve filters on the string alone.
                b.HasIndex(StringTable.bcoh(703884));

                b.ToTable(StringTable.bcoh(703090));
            });

            // Entity 479785 indexes both its int and its Guid. Later it is the dependent of two
            // principals, one with Restrict and one with Cascade, so the two principals behave
            // differently when deleted.
            modelBuilder.Entity(StringTable.bcoh(479785), b =>
            {
                b.Property<int>(StringTable.bcoh(703184))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(703147))
                    .HasAnnotation(StringTable.bcoh(696692), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<int>(StringTable.bcoh(696400))
                    .HasColumnType(StringTable.bcoh(703147));

                b.Property<Guid>(StringTable.bcoh(696354))
                    .HasColumnType(StringTable.bcoh(697260));

                b.HasKey(StringTable.bcoh(703184));

                b.HasIndex(StringTable.bcoh(696400));

                b.HasIndex(StringTable.bcoh(696354));

                b.ToTable(StringTable.bcoh(698695));
            });

            // Entity 479767 carries the largest alternate key in this model, five properties, next
            // to a serial primary key. Two of those members have database defaults.
            modelBuilder.Entity(StringTable.bcoh(479767), b =>
            {
                b.Property<int>(StringTable.bcoh(698860))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(699225))
                    .HasAnnotation(StringTable.bcoh(699082), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(709008))
                    .HasColumnType(StringTable.bcoh(709160));

                b.Property<string>(StringTable.bcoh(712246))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(709160));

                // new Guid parses the default from a looked-up string when the model is built. A
                // string not in a Guid format throws FormatException here. Because the property is
                // generated on add, a new entity whose Guid is left at the type's default sends
                // nothing, and the database default applies.
                b.Property<Guid>(StringTable.bcoh(705774))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(705698))
                    .HasDefaultValue(new Guid(StringTable.bcoh(705703)));

                b.Property<string>(StringTable.bcoh(707257))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(709160));

                b.Property<string>(StringTable.bcoh(707207))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(709160));

                b.Property<int>(StringTable.bcoh(720133))
                    .HasColumnType(StringTable.bcoh(699225));

                // Same rule as the other defaulted ints: a 0 is left out of the INSERT, and the
                // column default stores 0.
                b.Property<int>(StringTable.bcoh(719853))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(699225))
                    .HasDefaultValue(0);

                b.Property<Guid>(StringTable.bcoh(719788))
                    .HasColumnType(StringTable.bcoh(705698));

                // This Guid uses the same default key, 705703, as the one above. Both defaulted
                // Guids therefore start with one shared value when code leaves them unset.
                b.Property<Guid>(StringTable.bcoh(714406))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(705698))
                    .HasDefaultValue(new Guid(StringTable.bcoh(705703)));

                b.Property<Guid>(StringTable.bcoh(714388))
                    .HasColumnType(StringTable.bcoh(705698));

                b.HasKey(StringTable.bcoh(698860));

                // The alternate key mixes three required strings, the Guid at key 719788 and the
                // defaulted Guid at key 705774. Two new rows that both leave 705774 unset receive
                // the same default there, so only the other four members can tell them apart.
                b.HasAlternateKey(StringTable.bcoh(712246), StringTable.bcoh(719788), StringTable.bcoh(705774), StringTable.bcoh(707257), StringTable.bcoh(707207));

                // The Guid at key 719788 gets its own index so it can be searched without the
                // other alternate key members.
                b.HasIndex(StringTable.bcoh(719788));

                b.ToTable(StringTable.bcoh(713075));
            });

            // Entity 479906 has a Guid key with no value generation, so code must assign it before
            // insert. Later it becomes the dependent end of a required one-to-one cascade link. EF
            // Core treats each principal as having at most one such row and deletes it along with
            // the principal.
            modelBuilder.Entity(StringTable.bcoh(479906), b =>
            {
                b.Property<Guid>(StringTable.bcoh(713472))
                    .HasColumnType(StringTable.bcoh(713719));

                b.Property<string>(StringTable.bcoh(713652))
                    .HasColumnType(StringTable.bcoh(715599));

                b.Property<string>(StringTable.bcoh(715387))
                    .HasColumnType(StringTable.bcoh(715599));

                b.Property<string>(StringTable.bcoh(715328))
                    .HasColumnType(StringTable.bcoh(715599));

                b.Property<bool>(StringTable.bcoh(660207))
                    .HasColumnType(StringTable.bcoh(662907));

                b.Property<bool>(StringTable.bcoh(662290))
                    .HasColumnType(StringTable.bcoh(662907));

                b.Property<bool>(StringTable.bcoh(662523))
                    .HasColumnType(StringTable.bcoh(662907));

                b.Property<string>(StringTable.bcoh(662484))
                    .HasColumnType(StringTable.bcoh(715599));

                b.HasKey(StringTable.bcoh(713472));

                b.ToTable(StringTable.bcoh(656961));
            });

            // Entity 482601 follows the same pattern: an assigned Guid key, many flags, strings
            // and ints, and a one-to-one cascade link declared later.
            modelBuilder.Entity(StringTable.bcoh(482601), b =>
            {
                b.Property<Guid>(StringTable.bcoh(657071))
                    .HasColumnType(StringTable.bcoh(655593));

                b.Property<int>(StringTable.bcoh(655606))
                    .HasColumnType(StringTable.bcoh(655557));

                b.Property<bool>(StringTable.bcoh(655528))
                    .HasColumnType(StringTable.bcoh(658371));

                b.Property<bool>(StringTable.bcoh(658385))
                    .HasColumnType(StringTable.bcoh(658371));

                b.Property<bool>(StringTable.bcoh(658318))
                    .HasColumnType(StringTable.bcoh(658371));

                b.Property<bool>(StringTable.bcoh(657921))
                    .HasColumnType(StringTable.bcoh(658371));

                b.Property<bool>(StringTable.bcoh(668263))
                    .HasColumnType(StringTable.bcoh(658371));

                b.Property<string>(StringTable.bcoh(670955))
                    .HasColumnType(StringTable.bcoh(671622));

                b.Property<string>(StringTable.bcoh(671636))
                    .HasColumnType(StringTable.bcoh(671622));

                b.Property<bool>(StringTable.bcoh(670028))
                    .HasColumnType(StringTable.bcoh(658371));

                b.Property<string>(StringTable.bcoh(670223))
                    .HasColumnType(StringTable.bcoh(671622));

                b.Property<string>(StringTable.bcoh(663901))
                    .HasColumnType(StringTable.bcoh(671622));

                b.Property<string>(StringTable.bcoh(664465))
                    .HasColumnType(StringTable.bcoh(671622));

                b.Property<bool>(StringTable.bcoh(666192))
                    .HasColumnType(StringTable.bcoh(658371));

                b.Property<bool>(StringTable.bcoh(666112))
                    .HasColumnType(StringTable.bcoh(658371));

                b.Property<string>(StringTable.bcoh(676876))
                    .HasColumnType(StringTable.bcoh(671622));

                // TimeSpan? stores an optional duration. Leaving it null keeps the column empty,
                // which differs from storing a zero duration.
                b.Property<TimeSpan?>(StringTable.bcoh(676881))
                    .HasColumnType(StringTable.bcoh(675923));

                b.Property<int>(StringTable.bcoh(675901))
                    .HasColumnType(StringTable.bcoh(655557));

                b.Property<string>(StringTable.bcoh(676416))
                    .HasColumnType(StringTable.bcoh(671622));

                b.Property<string>(StringTable.bcoh(679394))
                    .HasColumnType(StringTable.bcoh(671622));

                b.Property<bool>(StringTable.bcoh(679361))
                    .HasColumnType(StringTable.bcoh(658371));

                b.Property<bool>(StringTable.bcoh(679894))
                    .HasColumnType(StringTable.bcoh(658371));

                b.Property<bool>(StringTable.bcoh(678301))
                    .HasColumnType(StringTable.bcoh(658371));

                b.Property<bool>(StringTable.bcoh(678871))
                    .HasColumnType(StringTable.bcoh(658371));

                b.Property<bool>(StringTable.bcoh(672806))
                    .HasColumnType(StringTable.bcoh(658371));

                b.Property<bool>(StringTable.bcoh(673344))
                    .HasColumnType(StringTable.bcoh(658371));

                b.Property<bool>(StringTable.bcoh(673426))
                    .HasColumnType(StringTable.bcoh(658371));

                b.Property<string>(StringTable.bcoh(672122))
                    .HasColumnType(StringTable.bcoh(671622));

                b.Property<bool>(StringTable.bcoh(675105))
                    .HasColumnType(StringTable.bcoh(658371));

                b.Property<string>(StringTable.bcoh(675072))
                    .HasColumnType(StringTable.bcoh(671622));

                b.Property<string>(StringTable.bcoh(675098))
                    .HasColumnType(StringTable.bcoh(671622));

                b.Property<string>(StringTable.bcoh(675305))
                    .HasColumnType(StringTable.bcoh(671622));

                b.Property<string>(StringTable.bcoh(675237))
                    .HasColumnType(StringTable.bcoh(671622));

                b.HasKey(StringTable.bcoh(657071));

                b.ToTable(StringTable.bcoh(674245));
            });

            // Entity 481819 is the third with an assigned Guid key and a later one-to-one cascade
            // link. It also holds a long column that is separate from its key.
            modelBuilder.Entity(StringTable.bcoh(481819), b =>
            {
                b.Property<Guid>(StringTable.bcoh(685526))
                    .HasColumnType(StringTable.bcoh(685444));

                b.Property<bool>(StringTable.bcoh(685156))
                    .HasColumnType(StringTable.bcoh(686017));

                b.Property<string>(StringTable.bcoh(684408))
                    .HasColumnType(StringTable.bcoh(687587));

                b.Property<int>(StringTable.bcoh(687327))
                    .HasColumnType(StringTable.bcoh(687286));

                b.Property<bool>(StringTable.bcoh(687044))
                    .HasColumnType(StringTable.bcoh(686017));

                b.Property<long>(StringTable.bcoh(687033))
                    .HasColumnType(StringTable.bcoh(681225));

                b.Property<string>(StringTable.bcoh(681232))
                    .HasColumnType(StringTable.bcoh(687587));

                b.Property<string>(StringTable.bcoh(681786))
                    .HasColumnType(StringTable.bcoh(687587));

                b.Property<int>(StringTable.bcoh(680273))
                    .HasColumnType(StringTable.bcoh(687286));

                b.HasKey(StringTable.bcoh(685526));

                b.ToTable(StringTable.bcoh(680933));
            });

            // Entity 482003 has a serial key and a Guid column with a unique index. Later it is
            // the dependent end of a required one-to-one cascade link.
            modelBuilder.Entity(StringTable.bcoh(482003), b =>
            {
                b.Property<int>(StringTable.bcoh(683361))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(683751))
                    .HasAnnotation(StringTable.bcoh(759265), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(759324))
                    .HasColumnType(StringTable.bcoh(758068));

                b.Property<Guid>(StringTable.bcoh(758204))
                    .HasColumnType(StringTable.bcoh(761020));

                b.HasKey(StringTable.bcoh(683361));

                // IsUnique(true) stops two rows from holding the same Guid, so inserting a
                // duplicate fails in the database.
                b.HasIndex(StringTable.bcoh(758204))
                    .IsUnique(true);

                b.ToTable(StringTable.bcoh(761009));
            });

            // Entity 476204 indexes its Guid column. Its relationship declared later is required
            // and cascades on delete.
            modelBuilder.Entity(StringTable.bcoh(476204), b =>
            {
                b.Property<int>(StringTable.bcoh(761677))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(760145))
                    .HasAnnotation(StringTable.bcoh(760025), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<int>(StringTable.bcoh(755207))
                    .HasColumnType(StringTable.bcoh(760145));

                b.Property<Guid>(StringTable.bcoh(755229))
                    .HasColumnType(StringTable.bcoh(753664));

                b.Property<string>(StringTable.bcoh(757161))
                    .HasColumnType(StringTable.bcoh(757153));

                b.HasKey(StringTable.bcoh(761677));

                b.HasIndex(StringTable.bcoh(755229));

                b.ToTable(StringTable.bcoh(756851));
            });

            // Entity 476762 has two nullable DateTime columns, so a row may lack either time. It
            // also has an indexed Guid and a cascade link declared later.
            modelBuilder.Entity(StringTable.bcoh(476762), b =>
            {
                b.Property<int>(StringTable.bcoh(757566))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(757513))
                    .HasAnnotation(StringTable.bcoh(757522), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<DateTime?>(StringTable.bcoh(757709))
                    .HasColumnType(StringTable.bcoh(757337));

                b.Property<Guid>(StringTable.bcoh(757285))
                    .HasColumnType(StringTable.bcoh(757301));

                b.Property<DateTime?>(StringTable.bcoh(757258))
                    .HasColumnType(StringTable.bcoh(757337));

                b.HasKey(StringTable.bcoh(757566));

                b.HasIndex(StringTable.bcoh(757285));

                b.ToTable(StringTable.bcoh(755965));
            });

            // Entity 476904 indexes the int at key 767993 and joins one required cascade
            // relationship in the relationship section.
            modelBuilder.Entity(StringTable.bcoh(476904), b =>
            {
                b.Property<int>(StringTable.bcoh(756263))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(756241))
                    .HasAnnotation(StringTable.bcoh(766999), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<int>(StringTable.bcoh(767993))
                    .HasColumnType(StringTable.bcoh(756241));

                b.Property<bool>(StringTable.bcoh(767987))
                    .HasColumnType(StringTable.bcoh(766331));

                b.Property<string>(StringTable.bcoh(766323))
                    .HasColumnType(StringTable.bcoh(766642));

                b.HasKey(StringTable.bcoh(756263));

                b.HasIndex(StringTable.bcoh(767993));

                b.ToTable(StringTable.bcoh(769143));
            });

            // Entity 475418 has a generated Guid key and four other Guid columns, and only the one
            // at key 768182 is indexed. Its later link has no collection on the principal side.
            modelBuilder.Entity(StringTable.bcoh(475418), b =>
            {
                b.Property<Guid>(StringTable.bcoh(769276))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(769268));

                b.Property<DateTime>(StringTable.bcoh(769225))
                    .HasColumnType(StringTable.bcoh(768321));

                b.Property<string>(StringTable.bcoh(768292))
                    .HasColumnType(StringTable.bcoh(768223));

                b.Property<Guid>(StringTable.bcoh(768182))
                    .HasColumnType(StringTable.bcoh(769268));

                b.Property<Guid>(StringTable.bcoh(768872))
                    .HasColumnType(StringTable.bcoh(769268));

                b.Property<string>(StringTable.bcoh(763869))
                    .HasColumnType(StringTable.bcoh(768223));

                b.Property<DateTime>(StringTable.bcoh(763819))
                    .HasColumnType(StringTable.bcoh(768321));

                b.Property<Guid>(StringTable.bcoh(763826))
                    .HasColumnType(StringTable.bcoh(769268));

                b.Property<int>(StringTable.bcoh(762113))
                    .HasColumnType(StringTable.bcoh(761886));

                b.HasKey(StringTable.bcoh(769276));

                b.HasIndex(StringTable.bcoh(768182));

                b.ToTable(StringTable.bcoh(762084));
            });

            // Entity 475612 carries many text and time columns, a Guid and a double, and is the
            // dependent in one required cascade link declared later.
            modelBuilder.Entity(StringTable.bcoh(475612), b =>
            {
                b.Property<int>(StringTable.bcoh(765080))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(765782))
                    .HasAnnotation(StringTable.bcoh(765647), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(765614))
                    .HasColumnType(StringTable.bcoh(764128));

                b.Property<int>(StringTable.bcoh(775600))
                    .HasColumnType(StringTable.bcoh(765782));

                b.Property<string>(StringTable.bcoh(775184))
                    .HasColumnType(StringTable.bcoh(764128));

                b.Property<string>(StringTable.bcoh(775400))
                    .HasColumnType(StringTable.bcoh(764128));

                b.Property<DateTime>(StringTable.bcoh(775814))
                    .HasColumnType(StringTable.bcoh(774495));

                b.Property<string>(StringTable.bcoh(774459))
                    .HasColumnType(StringTable.bcoh(764128));

                b.Property<string>(StringTable.bcoh(774409))
                    .HasColumnType(StringTable.bcoh(764128));

                b.Property<string>(StringTable.bcoh(774915))
                    .HasColumnType(StringTable.bcoh(764128));

                b.Property<string>(StringTable.bcoh(775150))
                    .HasColumnType(StringTable.bcoh(764128));

                b.Property<bool>(StringTable.bcoh(775114))
                    .HasColumnType(StringTable.bcoh(775107));

                b.Property<string>(StringTable.bcoh(774842))
                    .HasColumnType(StringTable.bcoh(764128));

                b.Property<string>(StringTable.bcoh(778017))
                    .HasColumnType(StringTable.bcoh(764128));

                b.Property<Guid>(StringTable.bcoh(777888))
                    .HasColumnType(StringTable.bcoh(777904));

                b.Property<string>(StringTable.bcoh(777909))
                    .HasColumnType(StringTable.bcoh(764128));

                b.Property<string>(StringTable.bcoh(776243))
                    .HasColumnType(StringTable.bcoh(764128));

                b.Property<DateTime>(StringTable.bcoh(776428))
                    .HasColumnType(StringTable.bcoh(774495));

                b.Property<DateTime>(StringTable.bcoh(777110))
                    .HasColumnType(StringTable.bcoh(774495));

                b.Property<DateTime>(StringTable.bcoh(776828))
                    .HasColumnType(StringTable.bcoh(774495));

                // double keeps about fifteen significant digits, against about seven for the float
                // properties elsewhere.
                b.Property<double>(StringTable.bcoh(771551))
                    .HasColumnType(StringTable.bcoh(770558));

                b.Property<string>(StringTable.bcoh(770511))
                    .HasColumnType(StringTable.bcoh(764128));

                b.HasKey(StringTable.bcoh(765080));

                // Besides the primary key, HasIndex is declared on the same property, so the model
                // lists a separate non-unique index on that column. The next index covers the
                // Guid.
                b.HasIndex(StringTable.bcoh(765080));

                b.HasIndex(StringTable.bcoh(777888));

                b.ToTable(StringTable.bcoh(773405));
            });

            // Entity 475224 pairs a serial key with an alternate key over a Guid and an int, and
            // each of those two members also gets its own index. It is the dependent in two
            // required cascade links declared later.
            modelBuilder.Entity(StringTable.bcoh(475224), b =>
            {
                b.Property<int>(StringTable.bcoh(773629))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(773571))
                    .HasAnnotation(StringTable.bcoh(773548), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(773504))
                    .HasColumnType(StringTable.bcoh(773285));

                b.Property<string>(StringTable.bcoh(772353))
                    .HasColumnType(StringTable.bcoh(773285));

                b.Property<DateTime>(StringTable.bcoh(772375))
                    .HasColumnType(StringTable.bcoh(772874));

                b.Property<double>(StringTable.bcoh(773106))
                    .HasColumnType(StringTable.bcoh(773025));

                b.Property<Guid>(StringTable.bcoh(773017))
                    .HasColumnType(StringTable.bcoh(783464));

                b.Property<int>(StringTable.bcoh(783480))
                    .HasColumnType(StringTable.bcoh(773571));

                b.Property<string>(StringTable.bcoh(783477))
                    .HasColumnType(StringTable.bcoh(773285));

                b.HasKey(StringTable.bcoh(773629));

                // The alternate key makes each Guid-and-int pair unique. Rows (g, 1) and (g, 2)
                // can coexist, but a second (g, 1) is rejected.
                b.HasAlternateKey(StringTable.bcoh(773017), StringTable.bcoh(783480));

                b.HasIndex(StringTable.bcoh(773017));

                b.HasIndex(StringTable.bcoh(783480));

                b.ToTable(StringTable.bcoh(783387));
            });

            // Entity 475153 has a serial key, two strings, a DateTime and a two-member alternate
            // key. It is the dependent in two required cascade links declared later.
            modelBuilder.Entity(StringTable.bcoh(475153), b =>
            {
                b.Property<int>(StringTable.bcoh(783584))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(783608))
                    .HasAnnotation(StringTable.bcoh(783600), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(783572))
                    .HasColumnType(StringTable.bcoh(784117));

                b.Property<string>(StringTable.bcoh(784448))
                    .HasColumnType(StringTable.bcoh(784117));

                b.Property<DateTime>(StringTable.bcoh(784421))
                    .HasColumnType(StringTable.bcoh(785349));

                b.Property<Guid>(StringTable.bcoh(785329))
                    .HasColumnType(StringTable.bcoh(779716));

                b.Property<int>(StringTable.bcoh(779092))
                    .HasColumnType(StringTable.bcoh(783608));

                b.HasKey(StringTable.bcoh(783584));

                // This alternate key lists the int first and the Guid second. Its own index leads
                // with the int, which is why only the Guid gets a separate index below.
                b.HasAlternateKey(StringTable.bcoh(779092), StringTable.bcoh(785329));

                b.HasIndex(StringTable.bcoh(785329));

                b.ToTable(StringTable.bcoh(780652));
            });

            // Entity 475344 indexes a Guid and an int. It is the dependent in two required cascade
            // links, only one of which has a collection on the principal side.
            modelBuilder.Entity(StringTable.bcoh(475344), b =>
            {
                b.Property<int>(StringTable.bcoh(780468))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(780937))
                    .HasAnnotation(StringTable.bcoh(780933), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<DateTime>(StringTable.bcoh(726191))
                    .HasColumnType(StringTable.bcoh(725334));

                b.Property<string>(StringTable.bcoh(725263))
                    .HasColumnType(StringTable.bcoh(728549));

                b.Property<Guid>(StringTable.bcoh(727975))
                    .HasColumnType(StringTable.bcoh(727677));

                b.Property<int>(StringTable.bcoh(727666))
                    .HasColumnType(StringTable.bcoh(780937));

                b.HasKey(StringTable.bcoh(780468));

                b.HasIndex(StringTable.bcoh(727975));

                b.HasIndex(StringTable.bcoh(727666));

                b.ToTable(StringTable.bcoh(727707));
            });

            // Entity 475295 indexes its Guids at keys 721192 and 721866 and its int at key 724440.
            // It is the dependent in three required cascade links declared later, and all three
            // pass the same inverse collection name.
            modelBuilder.Entity(StringTable.bcoh(475295), b =>
            {
                b.Property<int>(StringTable.bcoh(722040))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(722522))
                    .HasAnnotation(StringTable.bcoh(722519), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<Guid>(StringTable.bcoh(722486))
                    .HasColumnType(StringTable.bcoh(722437));

                b.Property<DateTime>(StringTable.bcoh(722649))
                    .HasColumnType(StringTable.bcoh(721228));

                b.Property<Guid>(StringTable.bcoh(721192))
                    .HasColumnType(StringTable.bcoh(722437));

                b.Property<Guid>(StringTable.bcoh(721866))
                    .HasColumnType(StringTable.bcoh(722437));

                b.Property<int>(StringTable.bcoh(724440))
                    .HasColumnType(StringTable.bcoh(722522));

                b.HasKey(StringTable.bcoh(722040));

                b.HasIndex(StringTable.bcoh(721192));

                b.HasIndex(StringTable.bcoh(721866));

                b.HasIndex(StringTable.bcoh(724440));

                b.ToTable(StringTable.bcoh(723219));
            });

            // Entity 475997 has no index beyond its key and no relationship. It holds text, two
            // DateTime columns, three flags and an int.
            modelBuilder.Entity(StringTable.bcoh(475997), b =>
            {
                b.Property<int>(StringTable.bcoh(723708))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(734483))
                    .HasAnnotation(StringTable.bcoh(734711), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(734378))
                    .HasColumnType(StringTable.bcoh(736265));

                b.Property<string>(StringTable.bcoh(736259))
                    .HasColumnType(StringTable.bcoh(736265));

                b.Property<DateTime>(StringTable.bcoh(736991))
                    .HasColumnType(StringTable.bcoh(735293));

                b.Property<DateTime>(StringTable.bcoh(735477))
                    .HasColumnType(StringTable.bcoh(735293));

                b.Property<string>(StringTable.bcoh(735454))
                    .HasColumnType(StringTable.bcoh(736265));

                b.Property<bool>(StringTable.bcoh(735401))
                    .HasColumnType(StringTable.bcoh(735394));

                b.Property<bool>(StringTable.bcoh(730493))
                    .HasColumnType(StringTable.bcoh(735394));

                b.Property<bool>(StringTable.bcoh(730445))
                    .HasColumnType(StringTable.bcoh(735394));

                b.Property<string>(StringTable.bcoh(730454))
                    .HasColumnType(StringTable.bcoh(736265));

                b.Property<string>(StringTable.bcoh(730414))
                    .HasColumnType(StringTable.bcoh(736265));

                b.Property<int>(StringTable.bcoh(730407))
                    .HasColumnType(StringTable.bcoh(734483));

                b.HasKey(StringTable.bcoh(723708));

                b.ToTable(StringTable.bcoh(729636));
            });

            // Entity 475911 has an indexed Guid and one string, and is the dependent in a required
            // cascade link declared later.
            modelBuilder.Entity(StringTable.bcoh(475911), b =>
            {
                b.Property<int>(StringTable.bcoh(729618))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(732780))
                    .HasAnnotation(StringTable.bcoh(732772), NpgsqlValueGenerationStrategy.SerialColumn);

                // double? allows the value to be missing. Both doubles in this entity are
                // nullable, so a row may hold either, both or neither.
                b.Property<double?>(StringTable.bcoh(732760))
                    .HasColumnType(StringTable.bcoh(731145));

                b.Property<Guid>(StringTable.bcoh(731333))
                    .HasColumnType(StringTable.bcoh(731768));

                b.Property<string>(StringTable.bcoh(742701))
                    .HasColumnType(StringTable.bcoh(742794));

                b.Property<double?>(StringTable.bcoh(743416))
                    .HasColumnType(StringTable.bcoh(731145));

                b.HasKey(StringTable.bcoh(729618));

                b.HasIndex(StringTable.bcoh(731333));

                b.ToTable(StringTable.bcoh(743422));
            });

            // Entity 476113 indexes a string column. It is the dependent of a relationship
            // declared later with neither OnDelete nor IsRequired, so that link is optional and
            // configures no cascade.
            modelBuilder.Entity(StringTable.bcoh(476113), b =>
            {
                b.Property<int>(StringTable.bcoh(741856))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(741884))
                    .HasAnnotation(StringTable.bcoh(741876), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<DateTime>(StringTable.bcoh(741843))
                    .HasColumnType(StringTable.bcoh(741550));

                b.Property<DateTime>(StringTable.bcoh(742285))
                    .HasColumnType(StringTable.bcoh(741550));

                b.Property<bool>(StringTable.bcoh(744710))
                    .HasColumnType(StringTable.bcoh(744461));

                b.Property<string>(StringTable.bcoh(744703))
                    .HasColumnType(StringTable.bcoh(745206));

                b.Property<string>(StringTable.bcoh(743844))
                    .HasColumnType(StringTable.bcoh(745206));

                b.HasKey(StringTable.bcoh(741856));

                b.HasIndex(StringTable.bcoh(743844));

                b.ToTable(StringTable.bcoh(743867));
            });

            // Entity 478621 has a string key with no generation, a concurrency token and a
            // discriminator. The discriminator lets one table hold rows of several entity types,
            // each told apart by the value in that column.
            modelBuilder.Entity(StringTable.bcoh(478621), b =>
            {
                b.Property<string>(StringTable.bcoh(743861))
                    .HasColumnType(StringTable.bcoh(744181));

                // Like the token in entity 461402, this column's original value guards each update
                // and delete. Conflict detection only works if code changes the value on every
                // write.
                b.Property<string>(StringTable.bcoh(739224))
                    .IsConcurrencyToken(true)
                    .HasColumnType(StringTable.bcoh(744181));

                // The discriminator property is required because every row must name its type. EF
                // Core writes the matching value on insert.
                b.Property<string>(StringTable.bcoh(739023))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(744181));

                b.Property<string>(StringTable.bcoh(738977))
                    .HasColumnType(StringTable.bcoh(737821))
                    .HasMaxLength(256);

                b.Property<string>(StringTable.bcoh(737980))
                    .HasColumnType(StringTable.bcoh(737821))
                    .HasMaxLength(256);

                b.HasKey(StringTable.bcoh(743861));

                // This unique named index covers one of the two 256-length strings, so no two rows
                // may share a value there.
                b.HasIndex(StringTable.bcoh(737980))
                    .IsUnique(true)
                    .HasName(StringTable.bcoh(741122));

                b.ToTable(StringTable.bcoh(741276));

                // HasDiscriminator names the property that identifies row types, and HasValue
                // gives the value stored for this base type itself. A row whose discriminator
                // matches no configured value cannot be materialized into an entity.
                b.HasDiscriminator<string>(StringTable.bcoh(739023)).HasValue(StringTable.bcoh(739810));
            });

            // Entity 478744 has a serial key, two optional strings and a required, indexed string.
            // Its later relationship passes null for the navigation and gives no collection.
            modelBuilder.Entity(StringTable.bcoh(478744), b =>
            {
                b.Property<int>(StringTable.bcoh(751052))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(751573))
                    .HasAnnotation(StringTable.bcoh(749870), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(749711))
                    .HasColumnType(StringTable.bcoh(753028));

                b.Property<string>(StringTable.bcoh(752828))
                    .HasColumnType(StringTable.bcoh(753028));

                b.Property<string>(StringTable.bcoh(752823))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(753028));

                b.HasKey(StringTable.bcoh(751052));

                b.HasIndex(StringTable.bcoh(752823));

                b.ToTable(StringTable.bcoh(753533));
            });

            // Entity 478943 has the same shape: a serial key, two optional strings, one required
            // indexed string, and a navigation-free cascade link declared later.
            modelBuilder.Entity(StringTable.bcoh(478943), b =>
            {
                b.Property<int>(StringTable.bcoh(752057))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(751823))
                    .HasAnnotation(StringTable.bcoh(752578), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(752295))
                    .HasColumnType(StringTable.bcoh(746781));

                b.Property<string>(StringTable.bcoh(746907))
                    .HasColumnType(StringTable.bcoh(746781));

                b.Property<string>(StringTable.bcoh(746675))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(746781));

                b.HasKey(StringTable.bcoh(752057));

                b.HasIndex(StringTable.bcoh(746675));

                b.ToTable(StringTable.bcoh(747080));
            });

            // Entity 478855 is keyed by two strings together, neither of them generated, so both
            // must be set before insert. A required string next to them gets its own index.
            modelBuilder.Entity(StringTable.bcoh(478855), b =>
            {
                b.Property<string>(StringTable.bcoh(745800))
                    .HasColumnType(StringTable.bcoh(745872));

                b.Property<string>(StringTable.bcoh(746287))
                    .HasColumnType(StringTable.bcoh(745872));

                b.Property<string>(StringTable.bcoh(746476))
                    .HasColumnType(StringTable.bcoh(745872));

                b.Property<string>(StringTable.bcoh(746037))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(745872));

                // Rows with the same first key string and different second strings coexist. Only
                // the exact pair must be unique.
                b.HasKey(StringTable.bcoh(745800), StringTable.bcoh(746287));

                b.HasIndex(StringTable.bcoh(746037));

                b.ToTable(StringTable.bcoh(746012));
            });

            // Entity 477212 consists only of its two-string composite key. The second member gets
            // an index because the key's own index leads with the first. It is the dependent in
            // two navigation-free cascade links declared later.
            modelBuilder.Entity(StringTable.bcoh(477212), b =>
            {
                b.Property<string>(StringTable.bcoh(748599))
                    .HasColumnType(StringTable.bcoh(749444));

                b.Property<string>(StringTable.bcoh(749465))
                    .HasColumnType(StringTable.bcoh(749444));

                b.HasKey(StringTable.bcoh(748599), StringTable.bcoh(749465));

                b.HasIndex(StringTable.bcoh(749465));

                b.ToTable(StringTable.bcoh(749456));
            });

            // Entity 477813 uses a three-string composite key plus one more string, and cascades
            // from one principal declared later.
            modelBuilder.Entity(StringTable.bcoh(477813), b =>
            {
                b.Property<string>(StringTable.bcoh(749152))
                    .HasColumnType(StringTable.bcoh(749223));

                b.Property<string>(StringTable.bcoh(749244))
                    .HasColumnType(StringTable.bcoh(749223));

                b.Property<string>(StringTable.bcoh(747798))
                    .HasColumnType(StringTable.bcoh(749223));

                b.Property<string>(StringTable.bcoh(747594))
                    .HasColumnType(StringTable.bcoh(749223));

                // All three strings together form the key, so any two rows must differ in at least
                // one of them.
                b.HasKey(StringTable.bcoh(749152), StringTable.bcoh(749244), StringTable.bcoh(747798));

                b.ToTable(StringTable.bcoh(748381));
            });

            // Entity 488890 has a generated Guid key, an indexed Guid, one int and another Guid.
            // Its later cascade link has no collection on the principal side.
            modelBuilder.Entity(StringTable.bcoh(488890), b =>
            {
                b.Property<Guid>(StringTable.bcoh(748323))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(748448));

                b.Property<Guid>(StringTable.bcoh(825198))
                    .HasColumnType(StringTable.bcoh(748448));

                b.Property<int>(StringTable.bcoh(824960))
                    .HasColumnType(StringTable.bcoh(824166));

                b.Property<Guid>(StringTable.bcoh(823883))
                    .HasColumnType(StringTable.bcoh(748448));

                b.HasKey(StringTable.bcoh(748323));

                b.HasIndex(StringTable.bcoh(825198));

                b.ToTable(StringTable.bcoh(823900));
            });

            // Entity 487483 holds a generated Guid key and two strings, with no index and no
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(487483), b =>
            {
                b.Property<Guid>(StringTable.bcoh(826656))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(826685));

                b.Property<string>(StringTable.bcoh(826674))
                    .HasColumnType(StringTable.bcoh(827148));

                b.Property<string>(StringTable.bcoh(827378))
                    .HasColumnType(StringTable.bcoh(827148));

                b.HasKey(StringTable.bcoh(826656));

                b.ToTable(StringTable.bcoh(826984));
            });

            // Entity 491084 has a serial key and two strings and joins no relationship in this
            // model.
            modelBuilder.Entity(StringTable.bcoh(491084), b =>
            {
                b.Property<int>(StringTable.bcoh(825703))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(825727))
                    .HasAnnotation(StringTable.bcoh(825640), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(825922))
                    .HasColumnType(StringTable.bcoh(825863));

                b.Property<string>(StringTable.bcoh(825884))
                    .HasColumnType(StringTable.bcoh(825863));

                b.HasKey(StringTable.bcoh(825703));

                b.ToTable(StringTable.bcoh(825872));
            });

            // Entity 491244 indexes a string and an int. Later it receives one optional link and
            // one required cascade link, and neither has a collection on the principal side.
            modelBuilder.Entity(StringTable.bcoh(491244), b =>
            {
                b.Property<int>(StringTable.bcoh(826104))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(826099))
                    .HasAnnotation(StringTable.bcoh(820226), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(819297))
                    .HasColumnType(StringTable.bcoh(822312));

                b.Property<int>(StringTable.bcoh(822321))
                    .HasColumnType(StringTable.bcoh(826099));

                b.HasKey(StringTable.bcoh(826104));

                b.HasIndex(StringTable.bcoh(819297));

                b.HasIndex(StringTable.bcoh(822321));

                b.ToTable(StringTable.bcoh(823255));
            });

            // Entity 491218 has a generated Guid key, a flag, two DateTime columns, an indexed
            // Guid and a string. It cascades from a principal that lists these rows in a named
            // collection.
            modelBuilder.Entity(StringTable.bcoh(491218), b =>
            {
                b.Property<Guid>(StringTable.bcoh(821662))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(821654));

                b.Property<bool>(StringTable.bcoh(822163))
                    .HasColumnType(StringTable.bcoh(821876));

                b.Property<DateTime>(StringTable.bcoh(832586))
                    .HasColumnType(StringTable.bcoh(832552));

                b.Property<DateTime>(StringTable.bcoh(832564))
                    .HasColumnType(StringTable.bcoh(832552));

                b.Property<Guid>(StringTable.bcoh(832527))
                    .HasColumnType(StringTable.bcoh(821654));

                b.Property<string>(StringTable.bcoh(832543))
                    .HasColumnType(StringTable.bcoh(832531));

                b.HasKey(StringTable.bcoh(821662));

                b.HasIndex(StringTable.bcoh(832527));

                b.ToTable(StringTable.bcoh(832744));
            });

            // Entity 490038 indexes a string and a Guid and has the same link pattern as 491244:
            // one optional link and one required cascade link, both without a principal
            // collection.
            modelBuilder.Entity(StringTable.bcoh(490038), b =>
            {
                b.Property<int>(StringTable.bcoh(832730))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(832059))
                    .HasAnnotation(StringTable.bcoh(832023), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<int>(StringTable.bcoh(832246))
                    .HasColumnType(StringTable.bcoh(832059));

                b.Property<string>(StringTable.bcoh(834651))
                    .HasColumnType(StringTable.bcoh(835504));

                b.Property<Guid>(StringTable.bcoh(835318))
                    .HasColumnType(StringTable.bcoh(834033));

                b.HasKey(StringTable.bcoh(832730));

                b.HasIndex(StringTable.bcoh(834651));

                b.HasIndex(StringTable.bcoh(835318));

                b.ToTable(StringTable.bcoh(833984));
            });

            // Entity 484638 has a generated Guid key, three ints, an indexed Guid and a flag. It
            // cascades from one principal that has no collection back.
            modelBuilder.Entity(StringTable.bcoh(484638), b =>
            {
                b.Property<Guid>(StringTable.bcoh(834248))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(828922));

                b.Property<int>(StringTable.bcoh(828927))
                    .HasColumnType(StringTable.bcoh(828877));

                b.Property<int>(StringTable.bcoh(828842))
                    .HasColumnType(StringTable.bcoh(828877));

                b.Property<int>(StringTable.bcoh(828838))
                    .HasColumnType(StringTable.bcoh(828877));

                b.Property<Guid>(StringTable.bcoh(828423))
                    .HasColumnType(StringTable.bcoh(828922));

                b.Property<bool>(StringTable.bcoh(829364))
                    .HasColumnType(StringTable.bcoh(829314));

                b.HasKey(StringTable.bcoh(834248));

                b.HasIndex(StringTable.bcoh(828423));

                b.ToTable(StringTable.bcoh(827876));
            });

            // Entity 484804 indexes an int and cascades from a principal that has no collection
            // back.
            modelBuilder.Entity(StringTable.bcoh(484804), b =>
            {
                b.Property<int>(StringTable.bcoh(827914))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(827906))
                    .HasAnnotation(StringTable.bcoh(828142), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(830125))
                    .HasColumnType(StringTable.bcoh(830133));

                b.Property<int>(StringTable.bcoh(841178))
                    .HasColumnType(StringTable.bcoh(827906));

                b.HasKey(StringTable.bcoh(827914));

                b.HasIndex(StringTable.bcoh(841178));

                b.ToTable(StringTable.bcoh(840002));
            });

            // Entity 484740 stores a double, a DateTime, two strings and two ints besides its key.
            // Only the int at key 836714 is indexed.
            modelBuilder.Entity(StringTable.bcoh(484740), b =>
            {
                b.Property<int>(StringTable.bcoh(840242))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(840361))
                    .HasAnnotation(StringTable.bcoh(840383), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.bcoh(840350))
                    .HasColumnType(StringTable.bcoh(843266));

                b.Property<DateTime>(StringTable.bcoh(841815))
                    .HasColumnType(StringTable.bcoh(842541));

                b.Property<string>(StringTable.bcoh(842526))
                    .HasColumnType(StringTable.bcoh(843266));

                b.Property<double>(StringTable.bcoh(842735))
                    .HasColumnType(StringTable.bcoh(842364));

                b.Property<int>(StringTable.bcoh(836714))
                    .HasColumnType(StringTable.bcoh(840361));

                b.Property<int>(StringTable.bcoh(837574))
                    .HasColumnType(StringTable.bcoh(840361));

                b.HasKey(StringTable.bcoh(840242));

                b.HasIndex(StringTable.bcoh(836714));

                b.ToTable(StringTable.bcoh(835948));
            });

            // HasBaseType makes this entity a derived type of the named base, which is why it
            // declares no key or ToTable. Its rows live in the base's table, and its two
            // properties become extra columns that rows of other types leave empty.
            modelBuilder.Entity(StringTable.bcoh(485768), b =>
            {
                b.HasBaseType(StringTable.bcoh(836064));

                b.Property<string>(StringTable.bcoh(835736))
                    .HasColumnType(StringTable.bcoh(836449));

                b.Property<bool>(StringTable.bcoh(836237))
                    .HasColumnType(StringTable.bcoh(839031));

                // HasDiscriminator with no arguments reuses the base's discriminator property.
                // HasValue sets the value written for rows of this derived type.
                b.HasDiscriminator().HasValue(StringTable.bcoh(839001));
            });

            // The relationship section starts here. Each Entity call reopens a type configured
            // above by passing the same name key, and the new settings merge into that entity
            // rather than replacing it.
            modelBuilder.Entity(StringTable.bcoh(462765), b =>
            {
                // HasOne names the principal type and this entity's navigation, WithMany names the
                // principal's collection, and HasForeignKey names the column on this entity.
                // Cascade with IsRequired means the foreign key cannot be empty and deletes flow
                // down. Removing one principal that has three dependents removes four rows.
                b.HasOne(StringTable.bcoh(838963), StringTable.bcoh(838711))
                    .WithMany(StringTable.bcoh(838656))
                    .HasForeignKey(StringTable.bcoh(838906))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(460881), b =>
            {
                b.HasOne(StringTable.bcoh(839569), StringTable.bcoh(837908))
                    .WithMany(StringTable.bcoh(849251))
                    .HasForeignKey(StringTable.bcoh(847975))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            // These three links have no OnDelete and no IsRequired, so a row may reference none of
            // the principals. EF Core's default for optional links does not cascade. It clears the
            // reference on dependents it is tracking and leaves other referencing rows to the
            // database constraint.
            modelBuilder.Entity(StringTable.bcoh(461402), b =>
            {
                // All three links pass 851013 as the collection name on the principal side, each
                // with a different principal type key.
                b.HasOne(StringTable.bcoh(848433), StringTable.bcoh(848612))
                    .WithMany(StringTable.bcoh(851013))
                    .HasForeignKey(StringTable.bcoh(850949));

                b.HasOne(StringTable.bcoh(851887), StringTable.bcoh(851586))
                    .WithMany(StringTable.bcoh(851013))
                    .HasForeignKey(StringTable.bcoh(849931));

                b.HasOne(StringTable.bcoh(849946), StringTable.bcoh(850137))
                    .WithMany(StringTable.bcoh(851013))
                    .HasForeignKey(StringTable.bcoh(850696));
            });

            modelBuilder.Entity(StringTable.bcoh(471988), b =>
            {
                b.HasOne(StringTable.bcoh(850666), StringTable.bcoh(845251))
                    .WithMany(StringTable.bcoh(844932))
                    .HasForeignKey(StringTable.bcoh(845683))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(474082), b =>
            {
                // WithMany() with no argument means the principal type has no collection of these
                // rows. The link is still required and cascading.
                b.HasOne(StringTable.bcoh(845699), StringTable.bcoh(844120))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(847322))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(468076), b =>
            {
                b.HasOne(StringTable.bcoh(847270), StringTable.bcoh(847662))
                    .WithMany(StringTable.bcoh(847372))
                    .HasForeignKey(StringTable.bcoh(846217))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(468003), b =>
            {
                b.HasOne(StringTable.bcoh(791168), StringTable.bcoh(793695))
                    .WithMany(StringTable.bcoh(793663))
                    .HasForeignKey(StringTable.bcoh(793628))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(467017), b =>
            {
                // Passing null for the navigation leaves this entity with no reference property to
                // its principal. The principal still lists these rows through its collection, and
                // the foreign key keeps the link in the database.
                b.HasOne(StringTable.bcoh(794430), null)
                    .WithMany(StringTable.bcoh(794606))
                    .HasForeignKey(StringTable.bcoh(793531))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(470368), b =>
            {
                // Both links are required and cascade, so a row here is deleted when either of its
                // two principals is deleted.
                b.HasOne(StringTable.bcoh(793303), StringTable.bcoh(787736))
                    .WithMany(StringTable.bcoh(787939))
                    .HasForeignKey(StringTable.bcoh(787440))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(788824), StringTable.bcoh(789041))
                    .WithMany(StringTable.bcoh(800252))
                    .HasForeignKey(StringTable.bcoh(800169))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(470872), b =>
            {
                b.HasOne(StringTable.bcoh(800185), null)
                    .WithMany(StringTable.bcoh(800692))
                    .HasForeignKey(StringTable.bcoh(800656))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(470707), b =>
            {
                b.HasOne(StringTable.bcoh(799217), StringTable.bcoh(799163))
                    .WithMany(StringTable.bcoh(798840))
                    .HasForeignKey(StringTable.bcoh(798833))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(468992), b =>
            {
                b.HasOne(StringTable.bcoh(799500), StringTable.bcoh(799688))
                    .WithMany(StringTable.bcoh(799707))
                    .HasForeignKey(StringTable.bcoh(802447))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(469570), b =>
            {
                b.HasOne(StringTable.bcoh(801049), StringTable.bcoh(800833))
                    .WithMany(StringTable.bcoh(796466))
                    .HasForeignKey(StringTable.bcoh(795627))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(480073), b =>
            {
                // The first link has no IsRequired, so its foreign key may stay empty and deleting
                // that principal does not cascade. The second link is required and cascades.
                b.HasOne(StringTable.bcoh(795632), StringTable.bcoh(798041))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(797987));

                b.HasOne(StringTable.bcoh(797953), StringTable.bcoh(798370))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(797304))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(480144), b =>
            {
                // Two required cascade links on one entity mean a row survives only while both
                // principals exist.
                b.HasOne(StringTable.bcoh(808777), StringTable.bcoh(808757))
                    .WithMany(StringTable.bcoh(807229))
                    .HasForeignKey(StringTable.bcoh(807479))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(810284), StringTable.bcoh(810258))
                    .WithMany(StringTable.bcoh(807229))
                    .HasForeignKey(StringTable.bcoh(810125))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(479785), b =>
            {
                // Restrict makes deleting this principal fail while any row here still refers to
                // it, so those rows must be deleted or pointed elsewhere first. The second link on
                // the same entity cascades instead.
                b.HasOne(StringTable.bcoh(810119), StringTable.bcoh(810544))
                    .WithMany(StringTable.bcoh(809340))
                    .HasForeignKey(StringTable.bcoh(809300))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(809263), StringTable.bcoh(809486))
                    .WithMany(StringTable.bcoh(809340))
                    .HasForeignKey(StringTable.bcoh(804146))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(479767), b =>
            {
                b.HasOne(StringTable.bcoh(804126), StringTable.bcoh(804316))
                    .WithMany(StringTable.bcoh(804594))
                    .HasForeignKey(StringTable.bcoh(804550))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(479906), b =>
            {
                // WithOne makes this a one-to-one link. The first argument to HasForeignKey names
                // the dependent entity type, which tells EF Core which end holds the key, and the
                // second names the key property. Required cascade deletes the dependent row
                // together with its principal.
                b.HasOne(StringTable.bcoh(803205), StringTable.bcoh(802955))
                    .WithOne(StringTable.bcoh(803682))
                    .HasForeignKey(StringTable.bcoh(803357), StringTable.bcoh(806360))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(482601), b =>
            {
                // Same one-to-one required cascade shape. HasForeignKey again names the dependent
                // type before the key property.
                b.HasOne(StringTable.bcoh(806319), StringTable.bcoh(806710))
                    .WithOne(StringTable.bcoh(806487))
                    .HasForeignKey(StringTable.bcoh(805280), StringTable.bcoh(805047))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(481819), b =>
            {
                b.HasOne(StringTable.bcoh(805398), StringTable.bcoh(815388))
                    .WithOne(StringTable.bcoh(815581))
                    .HasForeignKey(StringTable.bcoh(815542), StringTable.bcoh(815977))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(482003), b =>
            {
                b.HasOne(StringTable.bcoh(815932), StringTable.bcoh(818946))
                    .WithOne(StringTable.bcoh(818960))
                    .HasForeignKey(StringTable.bcoh(819175), StringTable.bcoh(819108))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(476204), b =>
            {
                b.HasOne(StringTable.bcoh(819124), StringTable.bcoh(818778))
                    .WithMany(StringTable.bcoh(818727))
                    .HasForeignKey(StringTable.bcoh(818697))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(476762), b =>
            {
                b.HasOne(StringTable.bcoh(817639), StringTable.bcoh(817277))
                    .WithMany(StringTable.bcoh(811291))
                    .HasForeignKey(StringTable.bcoh(811849))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(476904), b =>
            {
                b.HasOne(StringTable.bcoh(811981), StringTable.bcoh(811913))
                    .WithMany(StringTable.bcoh(811645))
                    .HasForeignKey(StringTable.bcoh(814352))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(475418), b =>
            {
                // The principal has no collection of these rows, but deleting it still removes
                // them because the link is required and cascades.
                b.HasOne(StringTable.bcoh(815041), StringTable.bcoh(813360))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(813785))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(475612), b =>
            {
                b.HasOne(StringTable.bcoh(889911), StringTable.bcoh(890054))
                    .WithMany(StringTable.bcoh(890068))
                    .HasForeignKey(StringTable.bcoh(890041))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(475224), b =>
            {
                // Both links pass collection name 890398 and cascade, so a row is removed when
                // either principal is deleted.
                b.HasOne(StringTable.bcoh(890457), StringTable.bcoh(890373))
                    .WithMany(StringTable.bcoh(890398))
                    .HasForeignKey(StringTable.bcoh(888898))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(888925), StringTable.bcoh(888846))
                    .WithMany(StringTable.bcoh(890398))
                    .HasForeignKey(StringTable.bcoh(888857))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(475153), b =>
            {
                b.HasOne(StringTable.bcoh(889684), StringTable.bcoh(891695))
                    .WithMany(StringTable.bcoh(891678))
                    .HasForeignKey(StringTable.bcoh(891794))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(887882), StringTable.bcoh(888696))
                    .WithMany(StringTable.bcoh(888642))
                    .HasForeignKey(StringTable.bcoh(888620))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(475344), b =>
            {
                b.HasOne(StringTable.bcoh(888613), StringTable.bcoh(898353))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(898813))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(897433), StringTable.bcoh(897651))
                    .WithMany(StringTable.bcoh(897571))
                    .HasForeignKey(StringTable.bcoh(897549))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(475295), b =>
            {
                // Three cascading principals: a row here survives only while all three exist, and
                // deleting any one of them removes it.
                b.HasOne(StringTable.bcoh(897738), StringTable.bcoh(901080))
                    .WithMany(StringTable.bcoh(899422))
                    .HasForeignKey(StringTable.bcoh(899336))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(899951), StringTable.bcoh(899924))
                    .WithMany(StringTable.bcoh(899422))
                    .HasForeignKey(StringTable.bcoh(899874))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(899864), StringTable.bcoh(900051))
                    .WithMany(StringTable.bcoh(899422))
                    .HasForeignKey(StringTable.bcoh(899723))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(475911), b =>
            {
                b.HasOne(StringTable.bcoh(894910), StringTable.bcoh(894504))
                    .WithMany(StringTable.bcoh(894502))
                    .HasForeignKey(StringTable.bcoh(894475))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(476113), b =>
            {
                // This link has neither OnDelete nor IsRequired, so it is optional and configures
                // no cascade.
                b.HasOne(StringTable.bcoh(894480), StringTable.bcoh(894686))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(893950));
            });

            modelBuilder.Entity(StringTable.bcoh(478744), b =>
            {
                // A null navigation plus an empty WithMany leaves neither end with a navigation
                // property. The link can only be followed by joining on the foreign key, yet
                // deletes still cascade.
                b.HasOne(StringTable.bcoh(896170), null)
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(895374))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(478943), b =>
            {
                b.HasOne(StringTable.bcoh(895985), null)
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(895923))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(478855), b =>
            {
                b.HasOne(StringTable.bcoh(906497), null)
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(906709))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(477212), b =>
            {
                // Two navigation-free required cascade links: each row is removed when either
                // principal is deleted.
                b.HasOne(StringTable.bcoh(906668), null)
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(906652))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(906643), null)
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(906388))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(477813), b =>
            {
                b.HasOne(StringTable.bcoh(906782), null)
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(906941))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(488890), b =>
            {
                b.HasOne(StringTable.bcoh(906885), StringTable.bcoh(905549))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(905243))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(491244), b =>
            {
                // An optional link with no cascade comes first, followed by a required one that
                // cascades.
                b.HasOne(StringTable.bcoh(905407), StringTable.bcoh(906196))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(906148));

                b.HasOne(StringTable.bcoh(906166), StringTable.bcoh(909092))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(908098))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(491218), b =>
            {
                // A required cascade link whose principal lists these rows in a named collection.
                b.HasOne(StringTable.bcoh(908266), StringTable.bcoh(901421))
                    .WithMany(StringTable.bcoh(901341))
                    .HasForeignKey(StringTable.bcoh(901710))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(490038), b =>
            {
                b.HasOne(StringTable.bcoh(904492), StringTable.bcoh(904686))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(904702));

                // The second link is the required one, so only deleting its principal removes
                // these rows. Deleting the first link's principal configures no cascade.
                b.HasOne(StringTable.bcoh(904640), StringTable.bcoh(904591))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(904597))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(484638), b =>
            {
                b.HasOne(StringTable.bcoh(904293), StringTable.bcoh(904848))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(903511))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(484804), b =>
            {
                b.HasOne(StringTable.bcoh(903668), StringTable.bcoh(904172))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(915380))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(484740), b =>
            {
                // Like the two blocks before it, this last relationship has no collection on the
                // principal side, and deletes cascade to these rows.
                b.HasOne(StringTable.bcoh(913711), StringTable.bcoh(913475))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(913462))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });
#pragma warning restore 612, 618
        }
    }
}
