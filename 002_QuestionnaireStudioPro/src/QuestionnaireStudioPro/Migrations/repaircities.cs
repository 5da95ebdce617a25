/*
 * Runs a database migration whose Up step reads three SQL script files from one folder beneath the
 * application's base directory and queues their full text, in a fixed order, as raw SQL
 * operations. The files are read only when Up is invoked, so they must sit beside the deployed
 * binaries whenever migrations are applied or scripted, and a missing file throws before any of
 * the three scripts executes. BuildTargetModel records the whole entity model as it stands once
 * this migration is applied. It does this in three passes: columns, keys and indexes for every
 * entity type, then relationships, then the remaining navigations.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;
using System.IO;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// The DbContext attribute ties the migration to ApplicationDbContext, so EF Core only lists it
    /// for that context. The Migration attribute supplies the ID. IDs are sorted ordinally to
    /// decide the apply order, and the ID is written to the migrations history table once the
    /// migration succeeds.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20210721113413_repaircities")]
    public class repaircities : Migration
    {
        /// <summary>
        /// Each script path joins the base directory, one shared folder segment and a file name.
        /// The file's whole text goes to migrationBuilder.Sql, which appends one SQL operation. EF
        /// Core runs operations in the order they were appended, so the first script always runs
        /// before the second and the second before the third. A later script can therefore rely on
        /// objects or rows left by an earlier one. By default the migration's operations share one
        /// transaction with the history-table insert, so a failing script rolls back the scripts
        /// before it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // AppDomain.CurrentDomain.BaseDirectory is the directory the host application was
            // loaded from, not the process's current working directory. The scripts are found the
            // same way however the process was started, as long as the folder is copied next to
            // the binaries.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.Get(185559), StringTable.Get(186279));
            // File.ReadAllText throws FileNotFoundException or DirectoryNotFoundException when the
            // path does not exist. That exception escapes Up, so EF Core never receives a finished
            // operation list and none of the three scripts is executed.
            migrationBuilder.Sql(File.ReadAllText(file));
            // Uses the same folder lookup as the first path, so all three scripts must live in one
            // directory; only the file-name lookup differs. The text is queued second.
            string file2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.Get(185559), StringTable.Get(185929));
            migrationBuilder.Sql(File.ReadAllText(file2));
            // The third and last script is queued after the other two, so it runs only if both of
            // them succeeded inside the same migration run.
            string file3 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.Get(185559), StringTable.Get(184734));
            migrationBuilder.Sql(File.ReadAllText(file3));
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Describes every entity type, column, key, index and relationship as they exist after
        /// this migration. EF Core exposes this as the migration's target model; Up does not read
        /// it. Entity types are configured by name strings instead of CLR types, so the snapshot
        /// keeps describing this point in the schema even if the entity classes change later.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide settings come first. They register a PostgreSQL extension the schema
            // depends on and record two annotations. The last annotation makes
            // NpgsqlValueGenerationStrategy.SerialColumn the default way integer keys get values:
            // a serial column, backed by a database sequence, fills the key on insert.
            modelBuilder
                .HasPostgresExtension(StringTable.Get(184324))
                .HasAnnotation(StringTable.Get(187803), 63)
                .HasAnnotation(StringTable.Get(187426), StringTable.Get(186741))
                .HasAnnotation(StringTable.Get(186981), NpgsqlValueGenerationStrategy.SerialColumn);

            // The first pass starts here and runs until the relationship blocks. Each block
            // declares one entity type's properties with explicit column types, then its key,
            // indexes and table. Relationships come later, once every entity type named by them
            // has been declared.
            modelBuilder.Entity(StringTable.Get(181394), b =>
            {
                // An int key marked ValueGeneratedOnAdd with the serial annotation is filled by
                // the database on insert. EF Core leaves the column out of the INSERT while the
                // property still holds 0, then reads the generated value back into the entity
                // after SaveChanges.
                b.Property<int>(StringTable.Get(235275)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(235454)).HasAnnotation(StringTable.Get(235446), NpgsqlValueGenerationStrategy.SerialColumn);
                // A non-nullable bool maps to a NOT NULL column, so rows written without an
                // explicit value store false, the CLR default.
                b.Property<bool>(StringTable.Get(235413)).HasColumnType(StringTable.Get(233586));
                b.Property<bool>(StringTable.Get(233523)).HasColumnType(StringTable.Get(233586));
                b.Property<bool>(StringTable.Get(233483)).HasColumnType(StringTable.Get(233586));
                // These Guid columns are non-nullable and have no value generation, so an entity
                // left with Guid.Empty stores that value as is.
                b.Property<Guid>(StringTable.Get(234196)).HasColumnType(StringTable.Get(236697));
                b.Property<string>(StringTable.Get(237200)).HasColumnType(StringTable.Get(235869));
                b.Property<Guid>(StringTable.Get(236004)).HasColumnType(StringTable.Get(236697));
                b.Property<Guid>(StringTable.Get(236027)).HasColumnType(StringTable.Get(236697));
                // The serial int is the primary key. The Guid columns above get no index in this
                // block, so lookups by them scan the table unless an index exists elsewhere.
                b.HasKey(StringTable.Get(235275));
                b.ToTable(StringTable.Get(236383));
            });

            // The Guid key is ValueGeneratedOnAdd but has no serial annotation. For a Guid key
            // like this, EF Core creates the value on the client when the entity is added, not in
            // the database.
            modelBuilder.Entity(StringTable.Get(182026), b =>
            {
                b.Property<Guid>(StringTable.Get(236326)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(236350));
                b.Property<bool>(StringTable.Get(230836)).HasColumnType(StringTable.Get(230199));
                b.Property<string>(StringTable.Get(230348)).HasColumnType(StringTable.Get(230284));
                // A plain int gets no value generation, so 0 is stored unless the code sets
                // another value.
                b.Property<int>(StringTable.Get(232486)).HasColumnType(StringTable.Get(232376));
                b.Property<string>(StringTable.Get(232056)).HasColumnType(StringTable.Get(230284));
                b.Property<Guid>(StringTable.Get(232050)).HasColumnType(StringTable.Get(236350));
                b.Property<string>(StringTable.Get(232013)).HasColumnType(StringTable.Get(230284));
                b.Property<string>(StringTable.Get(242754)).HasColumnType(StringTable.Get(230284));
                b.Property<string>(StringTable.Get(242774)).HasColumnType(StringTable.Get(230284));
                b.Property<string>(StringTable.Get(242723)).HasColumnType(StringTable.Get(230284));
                b.Property<int>(StringTable.Get(242745)).HasColumnType(StringTable.Get(232376));
                b.HasKey(StringTable.Get(236326));
                // The Guid column is indexed. The later relationship block for this same entity
                // name adds a required, cascading link to a principal type, which makes joins from
                // the principal side to these rows cheaper.
                b.HasIndex(StringTable.Get(232050));
                b.ToTable(StringTable.Get(242743));
            });

            // A serial int key plus one indexed Guid column. The later relationship block for this
            // entity name makes that link required with cascade delete.
            modelBuilder.Entity(StringTable.Get(180574), b =>
            {
                b.Property<int>(StringTable.Get(242717)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(242891)).HasAnnotation(StringTable.Get(242883), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<Guid>(StringTable.Get(241894)).HasColumnType(StringTable.Get(242411));
                b.Property<string>(StringTable.Get(244778)).HasColumnType(StringTable.Get(245461));
                b.Property<string>(StringTable.Get(245407)).HasColumnType(StringTable.Get(245461));
                b.HasKey(StringTable.Get(242717));
                b.HasIndex(StringTable.Get(241894));
                b.ToTable(StringTable.Get(244078));
            });

            // The key is a string with no value generation, so each row's key must be set before
            // insert. Inserting a second row with an existing key fails on the primary-key
            // constraint.
            modelBuilder.Entity(StringTable.Get(180508), b =>
            {
                b.Property<string>(StringTable.Get(244080)).HasColumnType(StringTable.Get(243939));
                b.Property<string>(StringTable.Get(243931)).HasColumnType(StringTable.Get(243939));
                b.HasKey(StringTable.Get(244080));
                b.ToTable(StringTable.Get(244310));
            });

            // The widest block in the model. It has a string primary key, three nullable int
            // columns that are each indexed, one concurrency-token column and several strings
            // capped at 256 characters. One of those capped strings has a uniquely indexed,
            // explicitly named index.
            modelBuilder.Entity(StringTable.Get(180677), b =>
            {
                b.Property<string>(StringTable.Get(244235)).HasColumnType(StringTable.Get(237747));
                b.Property<int>(StringTable.Get(238083)).HasColumnType(StringTable.Get(238260));
                b.Property<string>(StringTable.Get(241019)).HasColumnType(StringTable.Get(237747));
                // int? maps to a nullable column, so a row may hold no value here. This matters
                // for the optional relationships configured for this entity name later, which
                // carry no IsRequired call.
                b.Property<int?>(StringTable.Get(241611)).HasColumnType(StringTable.Get(238260));
                // IsConcurrencyToken makes EF Core put the value it originally loaded into the
                // WHERE clause of each UPDATE and DELETE for this row. If another writer changed
                // the value meanwhile, zero rows match and SaveChanges throws
                // DbUpdateConcurrencyException.
                b.Property<string>(StringTable.Get(241602)).IsConcurrencyToken().HasColumnType(StringTable.Get(237747));
                b.Property<int?>(StringTable.Get(241619)).HasColumnType(StringTable.Get(238260));
                b.Property<DateTime>(StringTable.Get(239993)).HasColumnType(StringTable.Get(239811));
                b.Property<DateTime>(StringTable.Get(240532)).HasColumnType(StringTable.Get(239811));
                b.Property<string>(StringTable.Get(240229)).HasColumnType(StringTable.Get(237747));
                // HasMaxLength(256) records a maximum length of 256 characters for this string in
                // the model, next to its explicit column type.
                b.Property<string>(StringTable.Get(240247)).HasMaxLength(256).HasColumnType(StringTable.Get(240205));
                b.Property<bool>(StringTable.Get(240212)).HasColumnType(StringTable.Get(240163));
                b.Property<string>(StringTable.Get(250953)).HasColumnType(StringTable.Get(237747));
                b.Property<string>(StringTable.Get(250935)).HasColumnType(StringTable.Get(237747));
                b.Property<string>(StringTable.Get(250899)).HasColumnType(StringTable.Get(237747));
                b.Property<string>(StringTable.Get(251517)).HasColumnType(StringTable.Get(237747));
                b.Property<string>(StringTable.Get(251469)).HasColumnType(StringTable.Get(237747));
                b.Property<string>(StringTable.Get(251474)).HasColumnType(StringTable.Get(237747));
                b.Property<bool>(StringTable.Get(250856)).HasColumnType(StringTable.Get(240163));
                b.Property<bool>(StringTable.Get(253305)).HasColumnType(StringTable.Get(240163));
                b.Property<string>(StringTable.Get(253796)).HasColumnType(StringTable.Get(237747));
                b.Property<string>(StringTable.Get(253537)).HasColumnType(StringTable.Get(237747));
                b.Property<string>(StringTable.Get(252198)).HasColumnType(StringTable.Get(237747));
                b.Property<bool>(StringTable.Get(251981)).HasColumnType(StringTable.Get(240163));
                // DateTimeOffset? is nullable, so rows can leave this timestamp empty. The other
                // date columns in this block use non-nullable DateTime and always hold a value.
                b.Property<DateTimeOffset?>(StringTable.Get(252892)).HasColumnType(StringTable.Get(246989));
                b.Property<string>(StringTable.Get(246998)).HasMaxLength(256).HasColumnType(StringTable.Get(240205));
                b.Property<string>(StringTable.Get(247684)).HasMaxLength(256).HasColumnType(StringTable.Get(240205));
                b.Property<string>(StringTable.Get(248882)).HasColumnType(StringTable.Get(237747));
                b.Property<string>(StringTable.Get(248854)).HasColumnType(StringTable.Get(237747));
                b.Property<bool>(StringTable.Get(249058)).HasColumnType(StringTable.Get(240163));
                b.Property<string>(StringTable.Get(248718)).HasColumnType(StringTable.Get(237747));
                b.Property<string>(StringTable.Get(248441)).HasColumnType(StringTable.Get(237747));
                b.Property<string>(StringTable.Get(248452)).HasColumnType(StringTable.Get(237747));
                b.Property<int?>(StringTable.Get(259394)).HasColumnType(StringTable.Get(238260));
                b.Property<string>(StringTable.Get(259160)).HasColumnType(StringTable.Get(237747));
                b.Property<string>(StringTable.Get(259802)).HasColumnType(StringTable.Get(237747));
                b.Property<string>(StringTable.Get(258183)).HasColumnType(StringTable.Get(237747));
                b.Property<string>(StringTable.Get(258864)).HasColumnType(StringTable.Get(237747));
                b.Property<string>(StringTable.Get(258607)).HasColumnType(StringTable.Get(237747));
                b.Property<string>(StringTable.Get(261215)).HasColumnType(StringTable.Get(237747));
                b.Property<string>(StringTable.Get(261983)).HasColumnType(StringTable.Get(237747));
                b.Property<bool>(StringTable.Get(261933)).HasColumnType(StringTable.Get(240163));
                b.Property<string>(StringTable.Get(261950)).HasColumnType(StringTable.Get(237747));
                b.Property<string>(StringTable.Get(261764)).HasMaxLength(256).HasColumnType(StringTable.Get(240205));
                b.Property<string>(StringTable.Get(261776)).HasColumnType(StringTable.Get(237747));
                b.Property<string>(StringTable.Get(260164)).HasColumnType(StringTable.Get(237747));
                // The string column at the top of the block is the primary key. As in the other
                // string-keyed blocks, its values come from the code, not the database.
                b.HasKey(StringTable.Get(244235));
                // Each nullable int column gets its own single-column index, so filtering or
                // joining on it does not require a table scan.
                b.HasIndex(StringTable.Get(241611));
                b.HasIndex(StringTable.Get(241619));
                // HasDatabaseName fixes the index name instead of leaving it to EF Core's naming
                // convention. A rename here would show up as a drop and a create in a later
                // migration.
                b.HasIndex(StringTable.Get(246998)).HasDatabaseName(StringTable.Get(260660));
                // IsUnique turns this into a unique index, so two rows cannot share the same
                // non-null value in this 256-character column. PostgreSQL treats NULLs as
                // distinct, so several rows may still leave it NULL.
                b.HasIndex(StringTable.Get(247684)).IsUnique().HasDatabaseName(StringTable.Get(260623));
                b.HasIndex(StringTable.Get(259394));
                b.ToTable(StringTable.Get(260637));
            });

            // A serial int key with string and bool columns and no index of its own. The last pass
            // of this snapshot configures one navigation on this entity name, so other entities
            // hold the foreign keys.
            modelBuilder.Entity(StringTable.Get(180619), b =>
            {
                b.Property<int>(StringTable.Get(260853)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(260831)).HasAnnotation(StringTable.Get(255397), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(255178)).HasColumnType(StringTable.Get(255144));
                b.Property<string>(StringTable.Get(255141)).HasColumnType(StringTable.Get(255144));
                b.Property<bool>(StringTable.Get(255163)).HasColumnType(StringTable.Get(255130));
                b.Property<string>(StringTable.Get(255122)).HasColumnType(StringTable.Get(255144));
                b.Property<bool>(StringTable.Get(255939)).HasColumnType(StringTable.Get(255130));
                b.HasKey(StringTable.Get(260853));
                b.ToTable(StringTable.Get(255954));
            });

            // The int column is indexed. The later relationship block for this entity name makes
            // this entity depend on a principal through a required, cascading foreign key.
            modelBuilder.Entity(StringTable.Get(183722), b =>
            {
                b.Property<int>(StringTable.Get(255933)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(254927)).HasAnnotation(StringTable.Get(257906), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<bool>(StringTable.Get(257853)).HasColumnType(StringTable.Get(257847));
                b.Property<string>(StringTable.Get(257771)).HasColumnType(StringTable.Get(257760));
                b.Property<int>(StringTable.Get(257765)).HasColumnType(StringTable.Get(254927));
                b.HasKey(StringTable.Get(255933));
                b.HasIndex(StringTable.Get(257765));
                b.ToTable(StringTable.Get(257708));
            });

            // A small entity with a serial key, one bool and one string. Its only other
            // configuration is in the final pass, which names two navigations on it.
            modelBuilder.Entity(StringTable.Get(183363), b =>
            {
                b.Property<int>(StringTable.Get(257718)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(257677)).HasAnnotation(StringTable.Get(256416), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<bool>(StringTable.Get(256408)).HasColumnType(StringTable.Get(256036));
                b.Property<string>(StringTable.Get(201749)).HasColumnType(StringTable.Get(201962));
                b.HasKey(StringTable.Get(257718));
                b.ToTable(StringTable.Get(201933));
            });

            // Nineteen columns with no index besides the primary key. No relationship in this
            // snapshot names this entity type, so its int columns carry no foreign-key constraint
            // from this model.
            modelBuilder.Entity(StringTable.Get(183547), b =>
            {
                b.Property<int>(StringTable.Get(202704)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(202426)).HasAnnotation(StringTable.Get(202418), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<int>(StringTable.Get(202385)).HasColumnType(StringTable.Get(202426));
                b.Property<string>(StringTable.Get(200827)).HasColumnType(StringTable.Get(200822));
                b.Property<string>(StringTable.Get(201311)).HasColumnType(StringTable.Get(200822));
                b.Property<DateTime>(StringTable.Get(204131)).HasColumnType(StringTable.Get(204262));
                b.Property<string>(StringTable.Get(204253)).HasColumnType(StringTable.Get(200822));
                b.Property<bool>(StringTable.Get(203945)).HasColumnType(StringTable.Get(204614));
                b.Property<bool>(StringTable.Get(204627)).HasColumnType(StringTable.Get(204614));
                b.Property<bool>(StringTable.Get(204591)).HasColumnType(StringTable.Get(204614));
                b.Property<string>(StringTable.Get(204568)).HasColumnType(StringTable.Get(200822));
                b.Property<int>(StringTable.Get(204785)).HasColumnType(StringTable.Get(202426));
                b.Property<string>(StringTable.Get(204517)).HasColumnType(StringTable.Get(200822));
                b.Property<DateTime>(StringTable.Get(202821)).HasColumnType(StringTable.Get(204262));
                b.Property<string>(StringTable.Get(202838)).HasColumnType(StringTable.Get(200822));
                b.Property<string>(StringTable.Get(203560)).HasColumnType(StringTable.Get(200822));
                b.Property<int>(StringTable.Get(203565)).HasColumnType(StringTable.Get(202426));
                b.Property<string>(StringTable.Get(198044)).HasColumnType(StringTable.Get(200822));
                b.Property<string>(StringTable.Get(197744)).HasColumnType(StringTable.Get(200822));
                b.Property<string>(StringTable.Get(198448)).HasColumnType(StringTable.Get(200822));
                b.HasKey(StringTable.Get(202704));
                b.ToTable(StringTable.Get(198628));
            });

            // The indexed int column sits in a block whose later relationship uses WithMany() with
            // no arguments. The principal type therefore has no collection back to these rows, and
            // they can only be reached by querying this entity.
            modelBuilder.Entity(StringTable.Get(184090), b =>
            {
                b.Property<int>(StringTable.Get(198616)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(198568)).HasAnnotation(StringTable.Get(197070), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<int>(StringTable.Get(197037)).HasColumnType(StringTable.Get(198568));
                b.Property<int>(StringTable.Get(197031)).HasColumnType(StringTable.Get(198568));
                b.Property<string>(StringTable.Get(196780)).HasColumnType(StringTable.Get(196792));
                b.Property<bool>(StringTable.Get(196797)).HasColumnType(StringTable.Get(200066));
                b.Property<int>(StringTable.Get(200087)).HasColumnType(StringTable.Get(198568));
                b.Property<string>(StringTable.Get(200601)).HasColumnType(StringTable.Get(196792));
                b.HasKey(StringTable.Get(198616));
                b.HasIndex(StringTable.Get(200087));
                b.ToTable(StringTable.Get(200289));
            });

            // A serial key with two string and two int columns, none indexed. No relationship in
            // the model names this entity type.
            modelBuilder.Entity(StringTable.Get(193720), b =>
            {
                b.Property<int>(StringTable.Get(200265)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(200275)).HasAnnotation(StringTable.Get(198881), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(199432)).HasColumnType(StringTable.Get(199354));
                b.Property<string>(StringTable.Get(210176)).HasColumnType(StringTable.Get(199354));
                b.Property<int>(StringTable.Get(210205)).HasColumnType(StringTable.Get(200275));
                b.Property<int>(StringTable.Get(210304)).HasColumnType(StringTable.Get(200275));
                b.HasKey(StringTable.Get(200265));
                b.ToTable(StringTable.Get(210320));
            });

            // The Guid key is created on the client when the entity is added. The other Guid
            // column is indexed, and the later block for this entity name ties it to a principal
            // with a required, cascading relationship.
            modelBuilder.Entity(StringTable.Get(194412), b =>
            {
                b.Property<Guid>(StringTable.Get(210088)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(210086));
                b.Property<Guid>(StringTable.Get(210057)).HasColumnType(StringTable.Get(210086));
                b.Property<int>(StringTable.Get(210792)).HasColumnType(StringTable.Get(209295));
                b.Property<string>(StringTable.Get(212269)).HasColumnType(StringTable.Get(212258));
                b.HasKey(StringTable.Get(210088));
                b.HasIndex(StringTable.Get(210057));
                b.ToTable(StringTable.Get(212805));
            });

            // Nine columns, one indexed Guid among them. This entity depends on a principal
            // through a cascading relationship and is also principal for three navigations named
            // in the final pass.
            modelBuilder.Entity(StringTable.Get(192925), b =>
            {
                b.Property<Guid>(StringTable.Get(211896)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(211671));
                b.Property<string>(StringTable.Get(206288)).HasColumnType(StringTable.Get(206594));
                b.Property<string>(StringTable.Get(206599)).HasColumnType(StringTable.Get(206594));
                b.Property<string>(StringTable.Get(206609)).HasColumnType(StringTable.Get(206594));
                b.Property<string>(StringTable.Get(206794)).HasColumnType(StringTable.Get(206594));
                b.Property<int>(StringTable.Get(206397)).HasColumnType(StringTable.Get(204820));
                b.Property<Guid>(StringTable.Get(205516)).HasColumnType(StringTable.Get(211671));
                b.Property<string>(StringTable.Get(205533)).HasColumnType(StringTable.Get(206594));
                b.Property<string>(StringTable.Get(208320)).HasColumnType(StringTable.Get(206594));
                b.HasKey(StringTable.Get(211896));
                b.HasIndex(StringTable.Get(205516));
                b.ToTable(StringTable.Get(208116));
            });

            // Four non-key Guid columns and two DateTime columns, none indexed. No relationship in
            // this snapshot uses this entity type, so those Guid columns are plain values with no
            // constraint.
            modelBuilder.Entity(StringTable.Get(195725), b =>
            {
                b.Property<Guid>(StringTable.Get(208798)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(206903));
                b.Property<DateTime>(StringTable.Get(206851)).HasColumnType(StringTable.Get(206864));
                b.Property<string>(StringTable.Get(207849)).HasColumnType(StringTable.Get(207412));
                b.Property<Guid>(StringTable.Get(218212)).HasColumnType(StringTable.Get(206903));
                b.Property<string>(StringTable.Get(218179)).HasColumnType(StringTable.Get(207412));
                b.Property<string>(StringTable.Get(218200)).HasColumnType(StringTable.Get(207412));
                b.Property<Guid>(StringTable.Get(218708)).HasColumnType(StringTable.Get(206903));
                b.Property<Guid>(StringTable.Get(217432)).HasColumnType(StringTable.Get(206903));
                b.Property<DateTime>(StringTable.Get(217389)).HasColumnType(StringTable.Get(206864));
                b.Property<Guid>(StringTable.Get(217969)).HasColumnType(StringTable.Get(206903));
                b.HasKey(StringTable.Get(208798));
                b.ToTable(StringTable.Get(217934));
            });

            // byte[] maps to a binary column holding the whole array as one value. The Guid key is
            // generated on add, and no relationship references this entity type.
            modelBuilder.Entity(StringTable.Get(195352), b =>
            {
                b.Property<Guid>(StringTable.Get(217926)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(217943));
                b.Property<byte[]>(StringTable.Get(217915)).HasColumnType(StringTable.Get(220265));
                b.Property<bool>(StringTable.Get(220999)).HasColumnType(StringTable.Get(221022));
                b.Property<DateTime>(StringTable.Get(221014)).HasColumnType(StringTable.Get(220937));
                b.Property<string>(StringTable.Get(220896)).HasColumnType(StringTable.Get(220808));
                b.Property<string>(StringTable.Get(219402)).HasColumnType(StringTable.Get(220808));
                b.Property<DateTime>(StringTable.Get(220060)).HasColumnType(StringTable.Get(220937));
                b.Property<DateTime>(StringTable.Get(219685)).HasColumnType(StringTable.Get(220937));
                b.Property<string>(StringTable.Get(219711)).HasColumnType(StringTable.Get(220808));
                b.HasKey(StringTable.Get(217926));
                b.ToTable(StringTable.Get(214183));
            });

            modelBuilder.Entity(StringTable.Get(195519), b =>
            {
                // A long key with the serial strategy gets a 64-bit sequence-backed value. The
                // range is larger than the int serial keys used elsewhere, while EF Core's
                // insert-and-read-back behaviour stays the same.
                b.Property<long>(StringTable.Get(214788)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(214552)).HasAnnotation(StringTable.Get(216396), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<int>(StringTable.Get(216363)).HasColumnType(StringTable.Get(216297));
                b.Property<string>(StringTable.Get(217035)).HasColumnType(StringTable.Get(215093));
                b.Property<bool>(StringTable.Get(215050)).HasColumnType(StringTable.Get(215046));
                b.Property<DateTime>(StringTable.Get(215070)).HasColumnType(StringTable.Get(215869));
                b.Property<string>(StringTable.Get(216037)).HasColumnType(StringTable.Get(215093));
                b.Property<string>(StringTable.Get(216059)).HasColumnType(StringTable.Get(215093));
                b.Property<string>(StringTable.Get(215740)).HasColumnType(StringTable.Get(215093));
                b.Property<string>(StringTable.Get(215728)).HasColumnType(StringTable.Get(215093));
                b.HasKey(StringTable.Get(214788));
                b.ToTable(StringTable.Get(226372));
            });

            // A serial key, three strings and one DateTime, with no indexes or relationships in
            // this model.
            modelBuilder.Entity(StringTable.Get(191713), b =>
            {
                b.Property<int>(StringTable.Get(227269)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(225431)).HasAnnotation(StringTable.Get(226115), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(226269)).HasColumnType(StringTable.Get(226258));
                b.Property<DateTime>(StringTable.Get(225899)).HasColumnType(StringTable.Get(225872));
                b.Property<string>(StringTable.Get(228660)).HasColumnType(StringTable.Get(226258));
                b.Property<string>(StringTable.Get(228628)).HasColumnType(StringTable.Get(226258));
                b.HasKey(StringTable.Get(227269));
                b.ToTable(StringTable.Get(228843));
            });

            // Thirteen columns with no foreign keys of their own. The final pass names four
            // navigations on this entity type, so other entity types point at it.
            modelBuilder.Entity(StringTable.Get(191643), b =>
            {
                b.Property<int>(StringTable.Get(228824)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(228771)).HasAnnotation(StringTable.Get(228936), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(222484)).HasColumnType(StringTable.Get(222824));
                b.Property<string>(StringTable.Get(221512)).HasColumnType(StringTable.Get(222824));
                b.Property<DateTime>(StringTable.Get(221504)).HasColumnType(StringTable.Get(221535));
                b.Property<string>(StringTable.Get(221453)).HasColumnType(StringTable.Get(222824));
                b.Property<bool>(StringTable.Get(221467)).HasColumnType(StringTable.Get(221337));
                b.Property<bool>(StringTable.Get(221803)).HasColumnType(StringTable.Get(221337));
                b.Property<string>(StringTable.Get(221799)).HasColumnType(StringTable.Get(222824));
                b.Property<string>(StringTable.Get(221771)).HasColumnType(StringTable.Get(222824));
                b.Property<DateTime>(StringTable.Get(224549)).HasColumnType(StringTable.Get(221535));
                b.Property<DateTime>(StringTable.Get(224334)).HasColumnType(StringTable.Get(221535));
                b.Property<string>(StringTable.Get(225241)).HasColumnType(StringTable.Get(222824));
                b.Property<int>(StringTable.Get(224935)).HasColumnType(StringTable.Get(228771));
                b.HasKey(StringTable.Get(228824));
                b.ToTable(StringTable.Get(223582));
            });

            // Only a serial key and one string column. The entity is configured further only in
            // the final pass, where one navigation is named.
            modelBuilder.Entity(StringTable.Get(139241), b =>
            {
                b.Property<int>(StringTable.Get(223532)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(223544)).HasAnnotation(StringTable.Get(223279), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(223261)).HasColumnType(StringTable.Get(224053));
                b.HasKey(StringTable.Get(223532));
                b.ToTable(StringTable.Get(224030));
            });

            // One of the two int columns is indexed. This entity's later relationship block passes
            // null for the dependent-side navigation, so the relationship is reachable only
            // through the principal's collection.
            modelBuilder.Entity(StringTable.Get(137744), b =>
            {
                b.Property<int>(StringTable.Get(224230)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(224252)).HasAnnotation(StringTable.Get(224213), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(223975)).HasColumnType(StringTable.Get(223944));
                b.Property<string>(StringTable.Get(223949)).HasColumnType(StringTable.Get(223944));
                b.Property<int>(StringTable.Get(223962)).HasColumnType(StringTable.Get(224252));
                b.Property<int>(StringTable.Get(223953)).HasColumnType(StringTable.Get(224252));
                b.HasKey(StringTable.Get(224230));
                b.HasIndex(StringTable.Get(223962));
                b.ToTable(StringTable.Get(223913));
            });

            // A composite primary key over two int columns with no generated values; both must be
            // set, and each pair may appear once. The key's index starts with the first column, so
            // an extra index on the second column serves lookups that filter only by it.
            modelBuilder.Entity(StringTable.Get(137951), b =>
            {
                b.Property<int>(StringTable.Get(300921)).HasColumnType(StringTable.Get(300843));
                b.Property<int>(StringTable.Get(300835)).HasColumnType(StringTable.Get(300843));
                b.HasKey(StringTable.Get(300921), StringTable.Get(300835));
                b.HasIndex(StringTable.Get(300835));
                b.ToTable(StringTable.Get(300850));
            });

            // A serial key, one string and two ints, one of them indexed. The later block
            // configures a required cascading relationship with no navigation on this side.
            modelBuilder.Entity(StringTable.Get(137873), b =>
            {
                b.Property<int>(StringTable.Get(300804)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(299033)).HasAnnotation(StringTable.Get(299260), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(299960)).HasColumnType(StringTable.Get(299931));
                b.Property<int>(StringTable.Get(299920)).HasColumnType(StringTable.Get(299033));
                b.Property<int>(StringTable.Get(299927)).HasColumnType(StringTable.Get(299033));
                b.HasKey(StringTable.Get(300804));
                b.HasIndex(StringTable.Get(299920));
                b.ToTable(StringTable.Get(299631));
            });

            // The indexed int column is matched by a later required, cascading relationship block
            // for this entity name that also names a reference navigation.
            modelBuilder.Entity(StringTable.Get(132797), b =>
            {
                b.Property<int>(StringTable.Get(299582)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(302106)).HasAnnotation(StringTable.Get(302829), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<int>(StringTable.Get(301622)).HasColumnType(StringTable.Get(302106));
                b.Property<string>(StringTable.Get(296395)).HasColumnType(StringTable.Get(296454));
                b.HasKey(StringTable.Get(299582));
                b.HasIndex(StringTable.Get(301622));
                b.ToTable(StringTable.Get(295668));
            });

            // A serial key, four strings and two DateTime columns. No relationships or indexes
            // besides the key.
            modelBuilder.Entity(StringTable.Get(131690), b =>
            {
                b.Property<int>(StringTable.Get(295629)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(295621)).HasAnnotation(StringTable.Get(295566), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(298030)).HasColumnType(StringTable.Get(298145));
                b.Property<string>(StringTable.Get(298150)).HasColumnType(StringTable.Get(298145));
                b.Property<DateTime>(StringTable.Get(298164)).HasColumnType(StringTable.Get(298113));
                b.Property<DateTime>(StringTable.Get(297276)).HasColumnType(StringTable.Get(298113));
                b.Property<string>(StringTable.Get(297244)).HasColumnType(StringTable.Get(298145));
                b.Property<string>(StringTable.Get(297193)).HasColumnType(StringTable.Get(298145));
                b.HasKey(StringTable.Get(295629));
                b.ToTable(StringTable.Get(308551));
            });

            // The Guid key is generated on add. The columns include three float columns, several
            // ints and a bool with a database default. The single indexed Guid column belongs to
            // the cascading relationship configured later for this entity name.
            modelBuilder.Entity(StringTable.Get(134708), b =>
            {
                b.Property<Guid>(StringTable.Get(308328)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(308323));
                b.Property<bool>(StringTable.Get(308336)).HasColumnType(StringTable.Get(308288));
                b.Property<bool>(StringTable.Get(308312)).HasColumnType(StringTable.Get(308288));
                b.Property<string>(StringTable.Get(307508)).HasColumnType(StringTable.Get(307615));
                b.Property<string>(StringTable.Get(307390)).HasColumnType(StringTable.Get(307615));
                b.Property<string>(StringTable.Get(307336)).HasColumnType(StringTable.Get(307615));
                b.Property<bool>(StringTable.Get(308095)).HasColumnType(StringTable.Get(308288));
                b.Property<bool>(StringTable.Get(308050)).HasColumnType(StringTable.Get(308288));
                // HasDefaultValue(false) combined with ValueGeneratedOnAdd makes EF Core leave the
                // column out of the INSERT when the property still holds false. The database
                // default then fills it, and both ways give false.
                b.Property<bool>(StringTable.Get(308003)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(308288)).HasDefaultValue(false);
                b.Property<int>(StringTable.Get(308019)).HasColumnType(StringTable.Get(309582));
                b.Property<string>(StringTable.Get(309332)).HasColumnType(StringTable.Get(307615));
                b.Property<string>(StringTable.Get(310269)).HasColumnType(StringTable.Get(307615));
                b.Property<int>(StringTable.Get(304938)).HasColumnType(StringTable.Get(309582));
                b.Property<string>(StringTable.Get(304954)).HasColumnType(StringTable.Get(307615));
                b.Property<string>(StringTable.Get(303217)).HasColumnType(StringTable.Get(307615));
                b.Property<int>(StringTable.Get(303188)).HasColumnType(StringTable.Get(309582));
                b.Property<int>(StringTable.Get(303860)).HasColumnType(StringTable.Get(309582));
                b.Property<Guid>(StringTable.Get(303837)).HasColumnType(StringTable.Get(308323));
                // float is single precision, so values are kept with about seven significant
                // decimal digits; fractions beyond that are rounded on save.
                b.Property<float>(StringTable.Get(305419)).HasColumnType(StringTable.Get(305412));
                b.Property<string>(StringTable.Get(305433)).HasColumnType(StringTable.Get(307615));
                b.Property<float>(StringTable.Get(316708)).HasColumnType(StringTable.Get(305412));
                b.Property<string>(StringTable.Get(316733)).HasColumnType(StringTable.Get(307615));
                b.Property<float>(StringTable.Get(317140)).HasColumnType(StringTable.Get(305412));
                b.Property<string>(StringTable.Get(316381)).HasColumnType(StringTable.Get(307615));
                b.Property<string>(StringTable.Get(316335)).HasColumnType(StringTable.Get(307615));
                b.Property<string>(StringTable.Get(318641)).HasColumnType(StringTable.Get(307615));
                b.Property<int>(StringTable.Get(319187)).HasColumnType(StringTable.Get(309582));
                b.HasKey(StringTable.Get(308328));
                b.HasIndex(StringTable.Get(303837));
                b.ToTable(StringTable.Get(319146));
            });

            // A serial key, two strings and one indexed Guid. A later required, cascading
            // relationship for this entity name links it to a principal.
            modelBuilder.Entity(StringTable.Get(133711), b =>
            {
                b.Property<int>(StringTable.Get(317806)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(317799)).HasAnnotation(StringTable.Get(317781), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(317908)).HasColumnType(StringTable.Get(317865));
                b.Property<string>(StringTable.Get(317840)).HasColumnType(StringTable.Get(317865));
                b.Property<Guid>(StringTable.Get(317620)).HasColumnType(StringTable.Get(312633));
                b.HasKey(StringTable.Get(317806));
                b.HasIndex(StringTable.Get(317620));
                b.ToTable(StringTable.Get(312625));
            });

            // Seventeen columns and no foreign keys of its own. The final pass names twelve
            // navigations on this entity type, more than any other, so many tables depend on it.
            modelBuilder.Entity(StringTable.Get(133682), b =>
            {
                b.Property<Guid>(StringTable.Get(313089)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(311572));
                b.Property<DateTime>(StringTable.Get(311748)).HasColumnType(StringTable.Get(311764));
                b.Property<string>(StringTable.Get(311728)).HasColumnType(StringTable.Get(311692));
                b.Property<bool>(StringTable.Get(311684)).HasColumnType(StringTable.Get(312052));
                b.Property<bool>(StringTable.Get(314835)).HasColumnType(StringTable.Get(312052));
                b.Property<DateTime>(StringTable.Get(314785)).HasColumnType(StringTable.Get(311764));
                b.Property<string>(StringTable.Get(315330)).HasColumnType(StringTable.Get(311692));
                b.Property<string>(StringTable.Get(313774)).HasColumnType(StringTable.Get(311692));
                b.Property<string>(StringTable.Get(313739)).HasColumnType(StringTable.Get(311692));
                b.Property<int>(StringTable.Get(313752)).HasColumnType(StringTable.Get(313751));
                b.Property<int>(StringTable.Get(314215)).HasColumnType(StringTable.Get(313751));
                b.Property<bool>(StringTable.Get(314190)).HasColumnType(StringTable.Get(312052));
                b.Property<DateTime>(StringTable.Get(313937)).HasColumnType(StringTable.Get(311764));
                // ValueGeneratedOnAdd with HasDefaultValue(0) means an entity still holding 0 is
                // inserted without this column, and the database default writes 0. Any non-zero
                // value is sent as set.
                b.Property<int>(StringTable.Get(313892)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(313751)).HasDefaultValue(0);
                b.Property<int>(StringTable.Get(324787)).HasColumnType(StringTable.Get(313751));
                b.Property<string>(StringTable.Get(325566)).HasColumnType(StringTable.Get(311692));
                b.Property<string>(StringTable.Get(325507)).HasColumnType(StringTable.Get(311692));
                b.HasKey(StringTable.Get(313089));
                b.ToTable(StringTable.Get(325528));
            });

            // Both the string and the Guid column are indexed. The later block gives this entity
            // two relationships: one with no IsRequired, which may stay unset, and one required
            // with cascade delete.
            modelBuilder.Entity(StringTable.Get(133816), b =>
            {
                b.Property<int>(StringTable.Get(325195)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(325185)).HasAnnotation(StringTable.Get(325155), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(325149)).HasColumnType(StringTable.Get(323779));
                b.Property<Guid>(StringTable.Get(323754)).HasColumnType(StringTable.Get(323770));
                b.HasKey(StringTable.Get(325195));
                b.HasIndex(StringTable.Get(325149));
                b.HasIndex(StringTable.Get(323754));
                b.ToTable(StringTable.Get(326989));
            });

            // Besides the serial primary key, three columns form an alternate key. The string in
            // it is required and also has its own index, which supports lookups by that string
            // alone.
            modelBuilder.Entity(StringTable.Get(145050), b =>
            {
                b.Property<int>(StringTable.Get(327458)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(325753)).HasAnnotation(StringTable.Get(320995), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<int>(StringTable.Get(321462)).HasColumnType(StringTable.Get(325753));
                b.Property<Guid>(StringTable.Get(321410)).HasColumnType(StringTable.Get(321141));
                // IsRequired makes this string NOT NULL. EF Core also needs that because the
                // column is part of the alternate key below.
                b.Property<string>(StringTable.Get(321098)).IsRequired().HasColumnType(StringTable.Get(319550));
                b.HasKey(StringTable.Get(327458));
                // HasAlternateKey creates a unique constraint over the Guid, string and int
                // together, so a repeated combination fails on insert. EF Core treats
                // alternate-key values as keys, so changing them on a tracked entity after it was
                // saved throws instead of updating.
                b.HasAlternateKey(StringTable.Get(321410), StringTable.Get(321098), StringTable.Get(321462));
                b.HasIndex(StringTable.Get(321098));
                b.ToTable(StringTable.Get(319499));
            });

            // The two int and Guid columns are each indexed and each used by one later
            // relationship. One of those relationships restricts deletes and the other cascades.
            modelBuilder.Entity(StringTable.Get(147130), b =>
            {
                b.Property<int>(StringTable.Get(320285)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(320483)).HasAnnotation(StringTable.Get(322845), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<int>(StringTable.Get(322574)).HasColumnType(StringTable.Get(320483));
                b.Property<Guid>(StringTable.Get(322588)).HasColumnType(StringTable.Get(322786));
                b.HasKey(StringTable.Get(320285));
                b.HasIndex(StringTable.Get(322574));
                b.HasIndex(StringTable.Get(322588));
                b.ToTable(StringTable.Get(323102));
            });

            // Five columns make up the alternate key, three of them required strings. Two Guid
            // columns and one int get database defaults, so rows inserted with CLR default values
            // take the database defaults instead.
            modelBuilder.Entity(StringTable.Get(145738), b =>
            {
                b.Property<int>(StringTable.Get(321919)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(321909)).HasAnnotation(StringTable.Get(321652), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(267791)).HasColumnType(StringTable.Get(266720));
                b.Property<string>(StringTable.Get(266714)).IsRequired().HasColumnType(StringTable.Get(266720));
                // new Guid(string) parses the looked-up text when the snapshot is built. If that
                // text is not a valid Guid format, a FormatException occurs during model
                // construction. The same lookup supplies the default for the other defaulted Guid
                // in this block, so both share one value.
                b.Property<Guid>(StringTable.Get(266663)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(267073)).HasDefaultValue(new Guid(StringTable.Get(266841)));
                b.Property<string>(StringTable.Get(269561)).IsRequired().HasColumnType(StringTable.Get(266720));
                b.Property<string>(StringTable.Get(270320)).IsRequired().HasColumnType(StringTable.Get(266720));
                b.Property<int>(StringTable.Get(270257)).HasColumnType(StringTable.Get(321909));
                // The int default of 0 applies only when the entity still holds 0 at insert, so
                // the result matches what the CLR default would have written.
                b.Property<int>(StringTable.Get(268825)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(321909)).HasDefaultValue(0);
                b.Property<Guid>(StringTable.Get(269053)).HasColumnType(StringTable.Get(267073));
                b.Property<Guid>(StringTable.Get(269000)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(267073)).HasDefaultValue(new Guid(StringTable.Get(266841)));
                b.Property<Guid>(StringTable.Get(268999)).HasColumnType(StringTable.Get(267073));
                b.HasKey(StringTable.Get(321919));
                // Every row must differ in the combination of these five values. The Guid column
                // that both leads an index and appears in the alternate key is also the foreign
                // key of the later cascading relationship for this entity name.
                b.HasAlternateKey(StringTable.Get(266714), StringTable.Get(269053), StringTable.Get(266663), StringTable.Get(269561), StringTable.Get(270320));
                b.HasIndex(StringTable.Get(269053));
                b.ToTable(StringTable.Get(269015));
            });

            // The Guid key has no value generation, so the code must assign it before insert. The
            // later block makes this entity the dependent side of a required one-to-one
            // relationship.
            modelBuilder.Entity(StringTable.Get(141031), b =>
            {
                b.Property<Guid>(StringTable.Get(268991)).HasColumnType(StringTable.Get(263734));
                b.Property<string>(StringTable.Get(263161)).HasColumnType(StringTable.Get(263094));
                b.Property<string>(StringTable.Get(265494)).HasColumnType(StringTable.Get(263094));
                b.Property<string>(StringTable.Get(265710)).HasColumnType(StringTable.Get(263094));
                b.Property<bool>(StringTable.Get(265677)).HasColumnType(StringTable.Get(265464));
                b.Property<bool>(StringTable.Get(264547)).HasColumnType(StringTable.Get(265464));
                b.Property<bool>(StringTable.Get(264239)).HasColumnType(StringTable.Get(265464));
                b.Property<string>(StringTable.Get(264428)).HasColumnType(StringTable.Get(263094));
                b.HasKey(StringTable.Get(268991));
                b.ToTable(StringTable.Get(275817));
            });

            // Thirty-three columns, mostly bools and strings, keyed by a Guid that the code
            // assigns. The later block for this entity name sets up a required one-to-one
            // relationship that cascades deletes.
            modelBuilder.Entity(StringTable.Get(140991), b =>
            {
                b.Property<Guid>(StringTable.Get(275776)).HasColumnType(StringTable.Get(275706));
                b.Property<int>(StringTable.Get(276084)).HasColumnType(StringTable.Get(277801));
                b.Property<bool>(StringTable.Get(276870)).HasColumnType(StringTable.Get(276507));
                b.Property<bool>(StringTable.Get(271645)).HasColumnType(StringTable.Get(276507));
                b.Property<bool>(StringTable.Get(272072)).HasColumnType(StringTable.Get(276507));
                b.Property<bool>(StringTable.Get(270525)).HasColumnType(StringTable.Get(276507));
                b.Property<bool>(StringTable.Get(273728)).HasColumnType(StringTable.Get(276507));
                b.Property<string>(StringTable.Get(274045)).HasColumnType(StringTable.Get(272661));
                b.Property<string>(StringTable.Get(272618)).HasColumnType(StringTable.Get(272661));
                b.Property<bool>(StringTable.Get(272623)).HasColumnType(StringTable.Get(276507));
                b.Property<string>(StringTable.Get(272967)).HasColumnType(StringTable.Get(272661));
                b.Property<string>(StringTable.Get(283740)).HasColumnType(StringTable.Get(272661));
                b.Property<string>(StringTable.Get(284542)).HasColumnType(StringTable.Get(272661));
                b.Property<bool>(StringTable.Get(283307)).HasColumnType(StringTable.Get(276507));
                b.Property<bool>(StringTable.Get(286320)).HasColumnType(StringTable.Get(276507));
                b.Property<string>(StringTable.Get(286234)).HasColumnType(StringTable.Get(272661));
                // TimeSpan? is nullable, so a row may store no duration at all. It is the only
                // time-span column in this model.
                b.Property<TimeSpan?>(StringTable.Get(286342)).HasColumnType(StringTable.Get(285050));
                b.Property<int>(StringTable.Get(285617)).HasColumnType(StringTable.Get(277801));
                b.Property<string>(StringTable.Get(285289)).HasColumnType(StringTable.Get(272661));
                b.Property<string>(StringTable.Get(279601)).HasColumnType(StringTable.Get(272661));
                b.Property<bool>(StringTable.Get(280571)).HasColumnType(StringTable.Get(276507));
                b.Property<bool>(StringTable.Get(279373)).HasColumnType(StringTable.Get(276507));
                b.Property<bool>(StringTable.Get(279278)).HasColumnType(StringTable.Get(276507));
                b.Property<bool>(StringTable.Get(281667)).HasColumnType(StringTable.Get(276507));
                b.Property<bool>(StringTable.Get(281687)).HasColumnType(StringTable.Get(276507));
                b.Property<bool>(StringTable.Get(282533)).HasColumnType(StringTable.Get(276507));
                b.Property<bool>(StringTable.Get(282273)).HasColumnType(StringTable.Get(276507));
                b.Property<string>(StringTable.Get(282249)).HasColumnType(StringTable.Get(272661));
                b.Property<bool>(StringTable.Get(281593)).HasColumnType(StringTable.Get(276507));
                b.Property<string>(StringTable.Get(291274)).HasColumnType(StringTable.Get(272661));
                b.Property<string>(StringTable.Get(291064)).HasColumnType(StringTable.Get(272661));
                b.Property<string>(StringTable.Get(291063)).HasColumnType(StringTable.Get(272661));
                b.Property<string>(StringTable.Get(291013)).HasColumnType(StringTable.Get(272661));
                b.HasKey(StringTable.Get(275776));
                b.ToTable(StringTable.Get(291002));
            });

            // The Guid key is assigned by the code, and one long column stores 64-bit values. The
            // later block makes this entity the dependent in a required one-to-one relationship.
            modelBuilder.Entity(StringTable.Get(140089), b =>
            {
                b.Property<Guid>(StringTable.Get(291663)).HasColumnType(StringTable.Get(291532));
                b.Property<bool>(StringTable.Get(294420)).HasColumnType(StringTable.Get(293740));
                b.Property<string>(StringTable.Get(293839)).HasColumnType(StringTable.Get(293802));
                b.Property<int>(StringTable.Get(293798)).HasColumnType(StringTable.Get(293773));
                b.Property<bool>(StringTable.Get(293765)).HasColumnType(StringTable.Get(293740));
                b.Property<long>(StringTable.Get(293490)).HasColumnType(StringTable.Get(293441));
                b.Property<string>(StringTable.Get(287967)).HasColumnType(StringTable.Get(293802));
                b.Property<string>(StringTable.Get(288287)).HasColumnType(StringTable.Get(293802));
                b.Property<int>(StringTable.Get(288510)).HasColumnType(StringTable.Get(293773));
                b.HasKey(StringTable.Get(291663));
                b.ToTable(StringTable.Get(287282));
            });

            // A serial key, one string and a Guid column covered by a unique index. The later
            // block for this entity name configures a one-to-one relationship with cascade delete.
            modelBuilder.Entity(StringTable.Get(140233), b =>
            {
                b.Property<int>(StringTable.Get(287467)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(287484)).HasAnnotation(StringTable.Get(290257), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(290305)).HasColumnType(StringTable.Get(290324));
                b.Property<Guid>(StringTable.Get(290540)).HasColumnType(StringTable.Get(290545));
                b.HasKey(StringTable.Get(287467));
                // The unique index lets each Guid value appear in at most one row. Inserting a
                // second row with the same value fails in the database.
                b.HasIndex(StringTable.Get(290540)).IsUnique();
                b.ToTable(StringTable.Get(288915));
            });

            // A serial key, one int, one indexed Guid and one string. A later required, cascading
            // relationship for this entity name uses this entity as its dependent.
            modelBuilder.Entity(StringTable.Get(140161), b =>
            {
                b.Property<int>(StringTable.Get(366020)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(365786)).HasAnnotation(StringTable.Get(365730), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<int>(StringTable.Get(366336)).HasColumnType(StringTable.Get(365786));
                b.Property<Guid>(StringTable.Get(365196)).HasColumnType(StringTable.Get(367715));
                b.Property<string>(StringTable.Get(368453)).HasColumnType(StringTable.Get(366832));
                b.HasKey(StringTable.Get(366020));
                b.HasIndex(StringTable.Get(365196));
                b.ToTable(StringTable.Get(366749));
            });

            // Two nullable DateTime columns let rows leave either moment unset. The indexed Guid
            // is used by the later cascading relationship for this entity name.
            modelBuilder.Entity(StringTable.Get(139790), b =>
            {
                b.Property<int>(StringTable.Get(367458)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(367430)).HasAnnotation(StringTable.Get(367131), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<DateTime?>(StringTable.Get(361857)).HasColumnType(StringTable.Get(361881));
                b.Property<Guid>(StringTable.Get(361573)).HasColumnType(StringTable.Get(362467));
                b.Property<DateTime?>(StringTable.Get(360786)).HasColumnType(StringTable.Get(361881));
                b.HasKey(StringTable.Get(367458));
                b.HasIndex(StringTable.Get(361573));
                b.ToTable(StringTable.Get(360748));
            });

            // The indexed int column belongs to a later required, cascading relationship. The
            // final pass also names two navigations on this entity type, so it is a dependent and
            // a principal at once.
            modelBuilder.Entity(StringTable.Get(139979), b =>
            {
                b.Property<int>(StringTable.Get(360643)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(360663)).HasAnnotation(StringTable.Get(361202), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<int>(StringTable.Get(363959)).HasColumnType(StringTable.Get(360663));
                b.Property<bool>(StringTable.Get(362514)).HasColumnType(StringTable.Get(362720));
                b.Property<string>(StringTable.Get(363021)).HasColumnType(StringTable.Get(374207));
                b.HasKey(StringTable.Get(360643));
                b.HasIndex(StringTable.Get(363959));
                b.ToTable(StringTable.Get(374168));
            });

            // The Guid key is created on add. Of the four other Guid columns only one is indexed.
            // The later relationship block uses WithMany() with no argument, so the principal
            // keeps no collection of these rows.
            modelBuilder.Entity(StringTable.Get(142698), b =>
            {
                b.Property<Guid>(StringTable.Get(373860)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(373906));
                b.Property<DateTime>(StringTable.Get(373060)).HasColumnType(StringTable.Get(373073));
                b.Property<string>(StringTable.Get(373224)).HasColumnType(StringTable.Get(372891));
                b.Property<Guid>(StringTable.Get(373642)).HasColumnType(StringTable.Get(373906));
                b.Property<Guid>(StringTable.Get(373635)).HasColumnType(StringTable.Get(373906));
                b.Property<string>(StringTable.Get(375982)).HasColumnType(StringTable.Get(372891));
                b.Property<string>(StringTable.Get(376391)).HasColumnType(StringTable.Get(372891));
                b.Property<DateTime>(StringTable.Get(376415)).HasColumnType(StringTable.Get(373073));
                b.Property<Guid>(StringTable.Get(375048)).HasColumnType(StringTable.Get(373906));
                b.Property<int>(StringTable.Get(374812)).HasColumnType(StringTable.Get(370005));
                b.HasKey(StringTable.Get(373860));
                b.HasIndex(StringTable.Get(373642));
                b.ToTable(StringTable.Get(369932));
            });

            // Twenty columns, with a double and several DateTime values. Both the serial key and a
            // Guid column are indexed. This entity depends on one principal and is principal for
            // three navigations named in the final pass.
            modelBuilder.Entity(StringTable.Get(153555), b =>
            {
                b.Property<int>(StringTable.Get(369904)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(369827)).HasAnnotation(StringTable.Get(370267), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(370237)).HasColumnType(StringTable.Get(370226));
                b.Property<int>(StringTable.Get(372089)).HasColumnType(StringTable.Get(369827));
                b.Property<string>(StringTable.Get(372086)).HasColumnType(StringTable.Get(370226));
                b.Property<string>(StringTable.Get(372038)).HasColumnType(StringTable.Get(370226));
                b.Property<DateTime>(StringTable.Get(371941)).HasColumnType(StringTable.Get(371871));
                b.Property<string>(StringTable.Get(372603)).HasColumnType(StringTable.Get(370226));
                b.Property<string>(StringTable.Get(372300)).HasColumnType(StringTable.Get(370226));
                b.Property<string>(StringTable.Get(371576)).HasColumnType(StringTable.Get(370226));
                b.Property<string>(StringTable.Get(371535)).HasColumnType(StringTable.Get(370226));
                b.Property<bool>(StringTable.Get(371547)).HasColumnType(StringTable.Get(382140));
                b.Property<string>(StringTable.Get(382132)).HasColumnType(StringTable.Get(370226));
                b.Property<string>(StringTable.Get(382871)).HasColumnType(StringTable.Get(370226));
                b.Property<Guid>(StringTable.Get(381230)).HasColumnType(StringTable.Get(381235));
                b.Property<string>(StringTable.Get(383448)).HasColumnType(StringTable.Get(370226));
                b.Property<string>(StringTable.Get(378075)).HasColumnType(StringTable.Get(370226));
                b.Property<DateTime>(StringTable.Get(378045)).HasColumnType(StringTable.Get(371871));
                b.Property<DateTime>(StringTable.Get(378559)).HasColumnType(StringTable.Get(371871));
                b.Property<DateTime>(StringTable.Get(379237)).HasColumnType(StringTable.Get(371871));
                b.Property<double>(StringTable.Get(379254)).HasColumnType(StringTable.Get(379222));
                b.Property<string>(StringTable.Get(379042)).HasColumnType(StringTable.Get(370226));
                b.HasKey(StringTable.Get(369904));
                b.HasIndex(StringTable.Get(369904));
                b.HasIndex(StringTable.Get(381230));
                b.ToTable(StringTable.Get(391035));
            });

            // The alternate key pairs a Guid with an int, and each of the two columns also has its
            // own index. Both columns are foreign keys in the two required relationships
            // configured later for this entity name.
            modelBuilder.Entity(StringTable.Get(153183), b =>
            {
                b.Property<int>(StringTable.Get(390995)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(389910)).HasAnnotation(StringTable.Get(390133), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(392474)).HasColumnType(StringTable.Get(392674));
                b.Property<string>(StringTable.Get(392690)).HasColumnType(StringTable.Get(392674));
                b.Property<DateTime>(StringTable.Get(392403)).HasColumnType(StringTable.Get(391482));
                b.Property<double>(StringTable.Get(391430)).HasColumnType(StringTable.Get(391453));
                b.Property<Guid>(StringTable.Get(386311)).HasColumnType(StringTable.Get(388481));
                b.Property<int>(StringTable.Get(388839)).HasColumnType(StringTable.Get(389910));
                b.Property<string>(StringTable.Get(388773)).HasColumnType(StringTable.Get(392674));
                b.HasKey(StringTable.Get(390995));
                // Any given Guid and int pair can appear in only one row. The constraint is
                // checked by the database on every insert and update.
                b.HasAlternateKey(StringTable.Get(386311), StringTable.Get(388839));
                b.HasIndex(StringTable.Get(386311));
                b.HasIndex(StringTable.Get(388839));
                b.ToTable(StringTable.Get(387303));
            });

            // The alternate key pairs an int with a Guid, so each combination is unique. Only the
            // Guid column gets its own index here; the later block ties both columns to principals
            // with cascade delete.
            modelBuilder.Entity(StringTable.Get(153105), b =>
            {
                b.Property<int>(StringTable.Get(387243)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(334399)).HasAnnotation(StringTable.Get(328718), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(327925)).HasColumnType(StringTable.Get(331346));
                b.Property<string>(StringTable.Get(329969)).HasColumnType(StringTable.Get(331346));
                b.Property<DateTime>(StringTable.Get(341316)).HasColumnType(StringTable.Get(341290));
                b.Property<Guid>(StringTable.Get(340319)).HasColumnType(StringTable.Get(340283));
                b.Property<int>(StringTable.Get(340135)).HasColumnType(StringTable.Get(334399));
                b.HasKey(StringTable.Get(387243));
                b.HasAlternateKey(StringTable.Get(340135), StringTable.Get(340319));
                b.HasIndex(StringTable.Get(340319));
                b.ToTable(StringTable.Get(340144));
            });

            // One DateTime, one string and two indexed foreign-key columns, a Guid and an int. The
            // later block links both, one of them with no collection on the principal side.
            modelBuilder.Entity(StringTable.Get(153296), b =>
            {
                b.Property<int>(StringTable.Get(343541)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(343506)).HasAnnotation(StringTable.Get(343663), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<DateTime>(StringTable.Get(336912)).HasColumnType(StringTable.Get(336917));
                b.Property<string>(StringTable.Get(337492)).HasColumnType(StringTable.Get(335914));
                b.Property<Guid>(StringTable.Get(336014)).HasColumnType(StringTable.Get(339357));
                b.Property<int>(StringTable.Get(339040)).HasColumnType(StringTable.Get(343506));
                b.HasKey(StringTable.Get(343541));
                b.HasIndex(StringTable.Get(336014));
                b.HasIndex(StringTable.Get(339040));
                b.ToTable(StringTable.Get(339060));
            });

            // Three indexed foreign-key columns, two Guids and one int, back three required
            // relationships. Each of those relationships cascades deletes from its principal.
            modelBuilder.Entity(StringTable.Get(151917), b =>
            {
                b.Property<int>(StringTable.Get(338954)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(339185)).HasAnnotation(StringTable.Get(337921), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<Guid>(StringTable.Get(349238)).HasColumnType(StringTable.Get(349200));
                b.Property<DateTime>(StringTable.Get(348811)).HasColumnType(StringTable.Get(351925));
                b.Property<Guid>(StringTable.Get(350569)).HasColumnType(StringTable.Get(349200));
                b.Property<Guid>(StringTable.Get(351056)).HasColumnType(StringTable.Get(349200));
                b.Property<int>(StringTable.Get(350851)).HasColumnType(StringTable.Get(339185));
                b.HasKey(StringTable.Get(338954));
                b.HasIndex(StringTable.Get(350569));
                b.HasIndex(StringTable.Get(351056));
                b.HasIndex(StringTable.Get(350851));
                b.ToTable(StringTable.Get(345125));
            });

            // Twelve columns of strings, dates, bools and one int, with no indexes besides the
            // key. No relationship in this snapshot uses this entity type.
            modelBuilder.Entity(StringTable.Get(151845), b =>
            {
                b.Property<int>(StringTable.Get(344459)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(344180)).HasAnnotation(StringTable.Get(344140), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(344579)).HasColumnType(StringTable.Get(344592));
                b.Property<string>(StringTable.Get(346619)).HasColumnType(StringTable.Get(344592));
                b.Property<DateTime>(StringTable.Get(346562)).HasColumnType(StringTable.Get(346583));
                b.Property<DateTime>(StringTable.Get(346547)).HasColumnType(StringTable.Get(346583));
                b.Property<string>(StringTable.Get(346514)).HasColumnType(StringTable.Get(344592));
                b.Property<bool>(StringTable.Get(346221)).HasColumnType(StringTable.Get(346214));
                b.Property<bool>(StringTable.Get(346238)).HasColumnType(StringTable.Get(346214));
                b.Property<bool>(StringTable.Get(358249)).HasColumnType(StringTable.Get(346214));
                b.Property<string>(StringTable.Get(356675)).HasColumnType(StringTable.Get(344592));
                b.Property<string>(StringTable.Get(356579)).HasColumnType(StringTable.Get(344592));
                b.Property<int>(StringTable.Get(356549)).HasColumnType(StringTable.Get(344180));
                b.HasKey(StringTable.Get(344459));
                b.ToTable(StringTable.Get(359914));
            });

            // Two nullable doubles can stay empty. The indexed Guid column is used by the later
            // required, cascading relationship for this entity name.
            modelBuilder.Entity(StringTable.Get(153649), b =>
            {
                b.Property<int>(StringTable.Get(358477)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(354141)).HasAnnotation(StringTable.Get(352603), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<double?>(StringTable.Get(353227)).HasColumnType(StringTable.Get(430790));
                b.Property<Guid>(StringTable.Get(430766)).HasColumnType(StringTable.Get(434053));
                b.Property<string>(StringTable.Get(434074)).HasColumnType(StringTable.Get(434079));
                b.Property<double?>(StringTable.Get(433919)).HasColumnType(StringTable.Get(430790));
                b.HasKey(StringTable.Get(358477));
                b.HasIndex(StringTable.Get(430766));
                b.ToTable(StringTable.Get(433848));
            });

            // The indexed string column is the foreign key of an optional relationship set up
            // later for this entity name. Rows may exist without a matching principal.
            modelBuilder.Entity(StringTable.Get(149055), b =>
            {
                b.Property<int>(StringTable.Get(426192)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(426983)).HasAnnotation(StringTable.Get(429641), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<DateTime>(StringTable.Get(428473)).HasColumnType(StringTable.Get(428158));
                b.Property<DateTime>(StringTable.Get(428264)).HasColumnType(StringTable.Get(428158));
                b.Property<bool>(StringTable.Get(428646)).HasColumnType(StringTable.Get(439301));
                b.Property<string>(StringTable.Get(439999)).HasColumnType(StringTable.Get(439988));
                b.Property<string>(StringTable.Get(439212)).HasColumnType(StringTable.Get(439988));
                b.HasKey(StringTable.Get(426192));
                b.HasIndex(StringTable.Get(439212));
                b.ToTable(StringTable.Get(441487));
            });

            // A string key with a concurrency token, a unique named index on a 256-character
            // string and a required string used as the discriminator. This makes the table able to
            // hold rows of more than one entity type in a hierarchy.
            modelBuilder.Entity(StringTable.Get(148428), b =>
            {
                b.Property<string>(StringTable.Get(435665)).HasColumnType(StringTable.Get(435307));
                // As with the earlier concurrency token, an update or delete fails with
                // DbUpdateConcurrencyException when this column changed in the database after the
                // row was read.
                b.Property<string>(StringTable.Get(434197)).IsConcurrencyToken().HasColumnType(StringTable.Get(435307));
                b.Property<string>(StringTable.Get(434827)).IsRequired().HasColumnType(StringTable.Get(435307));
                b.Property<string>(StringTable.Get(437569)).HasMaxLength(256).HasColumnType(StringTable.Get(438193));
                b.Property<string>(StringTable.Get(447864)).HasMaxLength(256).HasColumnType(StringTable.Get(438193));
                b.HasKey(StringTable.Get(435665));
                b.HasIndex(StringTable.Get(447864)).IsUnique().HasDatabaseName(StringTable.Get(447827));
                b.ToTable(StringTable.Get(446945));
                // HasDiscriminator tells EF Core to store each row's entity type in the required
                // string column above. HasValue sets the value written for rows of this type, and
                // EF Core uses the same value to pick the CLR type when it reads rows.
                b.HasDiscriminator<string>(StringTable.Get(434827)).HasValue(StringTable.Get(449816));
            });

            // The required string is indexed and serves as the foreign key of a later relationship
            // that names no navigation on either side. The serial key carries no meaning of its
            // own.
            modelBuilder.Entity(StringTable.Get(151427), b =>
            {
                b.Property<int>(StringTable.Get(449656)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(448858)).HasAnnotation(StringTable.Get(448745), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(448721)).HasColumnType(StringTable.Get(448686));
                b.Property<string>(StringTable.Get(448696)).HasColumnType(StringTable.Get(448686));
                b.Property<string>(StringTable.Get(444179)).IsRequired().HasColumnType(StringTable.Get(448686));
                b.HasKey(StringTable.Get(449656));
                b.HasIndex(StringTable.Get(444179));
                b.ToTable(StringTable.Get(444394));
            });

            // Built like the block before: a serial key, two optional strings and one required,
            // indexed string. That string is the foreign key of a later navigation-free
            // relationship with cascade delete.
            modelBuilder.Entity(StringTable.Get(150471), b =>
            {
                b.Property<int>(StringTable.Get(445769)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(445620)).HasAnnotation(StringTable.Get(444852), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(444520)).HasColumnType(StringTable.Get(444629));
                b.Property<string>(StringTable.Get(444586)).HasColumnType(StringTable.Get(444629));
                b.Property<string>(StringTable.Get(444581)).IsRequired().HasColumnType(StringTable.Get(444629));
                b.HasKey(StringTable.Get(445769));
                b.HasIndex(StringTable.Get(444581));
                b.ToTable(StringTable.Get(455961));
            });

            // The composite key is made of two strings, so each pair appears at most once and both
            // parts must be set. A third, required string is indexed for a later cascading
            // relationship.
            modelBuilder.Entity(StringTable.Get(161426), b =>
            {
                b.Property<string>(StringTable.Get(455644)).HasColumnType(StringTable.Get(457847));
                b.Property<string>(StringTable.Get(458301)).HasColumnType(StringTable.Get(457847));
                b.Property<string>(StringTable.Get(456709)).HasColumnType(StringTable.Get(457847));
                b.Property<string>(StringTable.Get(452047)).IsRequired().HasColumnType(StringTable.Get(457847));
                b.HasKey(StringTable.Get(455644), StringTable.Get(458301));
                b.HasIndex(StringTable.Get(452047));
                b.ToTable(StringTable.Get(452059));
            });

            // Two strings make up the whole composite key, so the table holds only unique pairs.
            // The second column has its own index because the key's index cannot serve lookups
            // that start from it.
            modelBuilder.Entity(StringTable.Get(160036), b =>
            {
                b.Property<string>(StringTable.Get(452026)).HasColumnType(StringTable.Get(451978));
                b.Property<string>(StringTable.Get(452303)).HasColumnType(StringTable.Get(451978));
                b.HasKey(StringTable.Get(452026), StringTable.Get(452303));
                b.HasIndex(StringTable.Get(452303));
                b.ToTable(StringTable.Get(451456));
            });

            // The key has three parts, and the order of the columns in HasKey sets the column
            // order of the primary-key index. A fourth string column is not part of the key.
            modelBuilder.Entity(StringTable.Get(160137), b =>
            {
                b.Property<string>(StringTable.Get(451183)).HasColumnType(StringTable.Get(451185));
                b.Property<string>(StringTable.Get(451190)).HasColumnType(StringTable.Get(451185));
                b.Property<string>(StringTable.Get(454134)).HasColumnType(StringTable.Get(451185));
                b.Property<string>(StringTable.Get(453095)).HasColumnType(StringTable.Get(451185));
                b.HasKey(StringTable.Get(451183), StringTable.Get(451190), StringTable.Get(454134));
                b.ToTable(StringTable.Get(453108));
            });

            // The Guid key is generated on add. One of the other two Guid columns is indexed; it
            // belongs to a later required relationship with no collection on the principal.
            modelBuilder.Entity(StringTable.Get(159796), b =>
            {
                b.Property<Guid>(StringTable.Get(452734)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(401274));
                b.Property<Guid>(StringTable.Get(401020)).HasColumnType(StringTable.Get(401274));
                b.Property<int>(StringTable.Get(399656)).HasColumnType(StringTable.Get(399624));
                b.Property<Guid>(StringTable.Get(394549)).HasColumnType(StringTable.Get(401274));
                b.HasKey(StringTable.Get(452734));
                b.HasIndex(StringTable.Get(401020));
                b.ToTable(StringTable.Get(395251));
            });

            // Only a Guid key generated on add and two strings. No relationship in this snapshot
            // uses this entity type.
            modelBuilder.Entity(StringTable.Get(159948), b =>
            {
                b.Property<Guid>(StringTable.Get(394921)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(393600));
                b.Property<string>(StringTable.Get(393621)).HasColumnType(StringTable.Get(393316));
                b.Property<string>(StringTable.Get(393337)).HasColumnType(StringTable.Get(393316));
                b.HasKey(StringTable.Get(394921));
                b.ToTable(StringTable.Get(393400));
            });

            // A serial key and two strings, with no indexes besides the key and no relationships.
            modelBuilder.Entity(StringTable.Get(163235), b =>
            {
                b.Property<int>(StringTable.Get(396748)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(396738)).HasAnnotation(StringTable.Get(395490), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(395457)).HasColumnType(StringTable.Get(395487));
                b.Property<string>(StringTable.Get(406657)).HasColumnType(StringTable.Get(395487));
                b.HasKey(StringTable.Get(396748));
                b.ToTable(StringTable.Get(407186));
            });

            // The string and the int column are each indexed. The later block uses one of them for
            // an optional relationship and the other for a required, cascading one.
            modelBuilder.Entity(StringTable.Get(162154), b =>
            {
                b.Property<int>(StringTable.Get(405614)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(405570)).HasAnnotation(StringTable.Get(406480), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(406408)).HasColumnType(StringTable.Get(408779));
                b.Property<int>(StringTable.Get(407978)).HasColumnType(StringTable.Get(405570));
                b.HasKey(StringTable.Get(405614));
                b.HasIndex(StringTable.Get(406408));
                b.HasIndex(StringTable.Get(407978));
                b.ToTable(StringTable.Get(407634));
            });

            // The Guid key is created on add. One bool, two DateTime values and an indexed Guid
            // that joins the later cascading relationship for this entity name.
            modelBuilder.Entity(StringTable.Get(162219), b =>
            {
                b.Property<Guid>(StringTable.Get(408558)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(408548));
                b.Property<bool>(StringTable.Get(408569)).HasColumnType(StringTable.Get(408538));
                b.Property<DateTime>(StringTable.Get(408530)).HasColumnType(StringTable.Get(408495));
                b.Property<DateTime>(StringTable.Get(408459)).HasColumnType(StringTable.Get(408495));
                b.Property<Guid>(StringTable.Get(408466)).HasColumnType(StringTable.Get(408548));
                b.Property<string>(StringTable.Get(408187)).HasColumnType(StringTable.Get(408191));
                b.HasKey(StringTable.Get(408558));
                b.HasIndex(StringTable.Get(408466));
                b.ToTable(StringTable.Get(402747));
            });

            // The indexed string and Guid columns back two later relationships for this entity
            // name. One of them is optional and the other cascades.
            modelBuilder.Entity(StringTable.Get(162196), b =>
            {
                b.Property<int>(StringTable.Get(402839)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(402512)).HasAnnotation(StringTable.Get(402472), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<int>(StringTable.Get(403336)).HasColumnType(StringTable.Get(402512));
                b.Property<string>(StringTable.Get(403353)).HasColumnType(StringTable.Get(401903));
                b.Property<Guid>(StringTable.Get(401835)).HasColumnType(StringTable.Get(401854));
                b.HasKey(StringTable.Get(402839));
                b.HasIndex(StringTable.Get(403353));
                b.HasIndex(StringTable.Get(401835));
                b.ToTable(StringTable.Get(401843));
            });

            // The Guid key is generated on add. Three ints, a bool and an indexed Guid that serves
            // as the foreign key of a later required relationship with no collection on the
            // principal.
            modelBuilder.Entity(StringTable.Get(161874), b =>
            {
                b.Property<Guid>(StringTable.Get(401416)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(401651));
                b.Property<int>(StringTable.Get(402372)).HasColumnType(StringTable.Get(402349));
                b.Property<int>(StringTable.Get(404970)).HasColumnType(StringTable.Get(402349));
                b.Property<int>(StringTable.Get(404915)).HasColumnType(StringTable.Get(402349));
                b.Property<Guid>(StringTable.Get(404446)).HasColumnType(StringTable.Get(401651));
                b.Property<bool>(StringTable.Get(404391)).HasColumnType(StringTable.Get(415540));
                b.HasKey(StringTable.Get(401416));
                b.HasIndex(StringTable.Get(404446));
                b.ToTable(StringTable.Get(415425));
            });

            // The indexed int is the foreign key of a later required, cascading relationship. The
            // principal keeps no collection of these rows.
            modelBuilder.Entity(StringTable.Get(161811), b =>
            {
                b.Property<int>(StringTable.Get(414355)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(417132)).HasAnnotation(StringTable.Get(417141), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(417108)).HasColumnType(StringTable.Get(417029));
                b.Property<int>(StringTable.Get(417050)).HasColumnType(StringTable.Get(417132));
                b.HasKey(StringTable.Get(414355));
                b.HasIndex(StringTable.Get(417050));
                b.ToTable(StringTable.Get(417351));
            });

            // A serial key with strings, a DateTime, a double and two ints. Only one of the ints
            // is indexed and used as a required foreign key later.
            modelBuilder.Entity(StringTable.Get(162759), b =>
            {
                b.Property<int>(StringTable.Get(416517)).ValueGeneratedOnAdd().HasColumnType(StringTable.Get(416531)).HasAnnotation(StringTable.Get(416710), NpgsqlValueGenerationStrategy.SerialColumn);
                b.Property<string>(StringTable.Get(416677)).HasColumnType(StringTable.Get(410089));
                b.Property<DateTime>(StringTable.Get(410094)).HasColumnType(StringTable.Get(410507));
                b.Property<string>(StringTable.Get(410222)).HasColumnType(StringTable.Get(410089));
                b.Property<double>(StringTable.Get(410141)).HasColumnType(StringTable.Get(410132));
                b.Property<int>(StringTable.Get(410341)).HasColumnType(StringTable.Get(416531));
                b.Property<int>(StringTable.Get(410312)).HasColumnType(StringTable.Get(416531));
                b.HasKey(StringTable.Get(416517));
                b.HasIndex(StringTable.Get(410341));
                b.ToTable(StringTable.Get(413661));
            });

            // HasBaseType makes this a derived type in an inheritance hierarchy. It gets no table
            // or key of its own, so its two extra columns are added to the base type's table and
            // stay empty for rows of other types.
            modelBuilder.Entity(StringTable.Get(162695), b =>
            {
                b.HasBaseType(StringTable.Get(423281));
                b.Property<string>(StringTable.Get(423205)).HasColumnType(StringTable.Get(423033));
                b.Property<bool>(StringTable.Get(422983)).HasColumnType(StringTable.Get(423498));
                // The discriminator value set here is written into the hierarchy's discriminator
                // column for rows of this derived type. EF Core uses it to build instances of this
                // type when reading.
                b.HasDiscriminator().HasValue(StringTable.Get(423570));
            });

            // The relationship pass starts here. Calling Entity with an entity name already
            // declared returns the same builder, so these calls add foreign keys to the earlier
            // definition instead of creating a second entity type.
            modelBuilder.Entity(StringTable.Get(182026), b =>
            {
                // HasOne names the principal type and this side's reference navigation, WithMany
                // names the principal's collection, and HasForeignKey picks the column. IsRequired
                // makes the foreign key NOT NULL, and Cascade makes the database delete these rows
                // when the principal row is deleted.
                b.HasOne(StringTable.Get(422245), StringTable.Get(421905)).WithMany(StringTable.Get(422122)).HasForeignKey(StringTable.Get(424991)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                // Navigation must name a navigation that already exists, such as one created just
                // above by HasOne. It adds no relationship; EF Core throws if the name matches no
                // navigation on the entity type.
                b.Navigation(StringTable.Get(421905));
            });

            modelBuilder.Entity(StringTable.Get(180574), b =>
            {
                b.HasOne(StringTable.Get(425202), StringTable.Get(425145)).WithMany(StringTable.Get(425673)).HasForeignKey(StringTable.Get(425691)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(425145));
            });

            modelBuilder.Entity(StringTable.Get(180677), b =>
            {
                // None of these three relationships calls IsRequired or OnDelete, so each foreign
                // key may be null. EF Core's default for optional relationships is then
                // ClientSetNull: tracked dependents get their foreign key set to null when the
                // principal is deleted, and the database itself takes no action.
                b.HasOne(StringTable.Get(425629), StringTable.Get(424269)).WithMany(StringTable.Get(423991)).HasForeignKey(StringTable.Get(418859));
                // All three relationships use the same lookup for the inverse collection name,
                // each attached to the principal type named in its own HasOne.
                b.HasOne(StringTable.Get(419675), StringTable.Get(417873)).WithMany(StringTable.Get(423991)).HasForeignKey(StringTable.Get(417850));
                b.HasOne(StringTable.Get(418809), StringTable.Get(418367)).WithMany(StringTable.Get(423991)).HasForeignKey(StringTable.Get(418315));
                b.Navigation(StringTable.Get(424269));
                b.Navigation(StringTable.Get(417873));
                b.Navigation(StringTable.Get(418367));
            });

            modelBuilder.Entity(StringTable.Get(183722), b =>
            {
                // A required, cascading link from this entity to its principal, with a reference
                // navigation on this side.
                b.HasOne(StringTable.Get(421325), StringTable.Get(421299)).WithMany(StringTable.Get(421258)).HasForeignKey(StringTable.Get(421703)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(421299));
            });

            modelBuilder.Entity(StringTable.Get(184090), b =>
            {
                // WithMany() with no argument creates a one-to-many relationship whose principal
                // has no collection navigation. Only this dependent side can navigate it.
                b.HasOne(StringTable.Get(421715), StringTable.Get(419945)).WithMany().HasForeignKey(StringTable.Get(419994)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(419945));
            });

            modelBuilder.Entity(StringTable.Get(194412), b =>
            {
                // The required, cascading relationship that uses the Guid column indexed in this
                // entity's first block. Deleting the principal removes these rows too.
                b.HasOne(StringTable.Get(420678), StringTable.Get(420612)).WithMany(StringTable.Get(420844)).HasForeignKey(StringTable.Get(420855)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(420612));
            });

            modelBuilder.Entity(StringTable.Get(192925), b =>
            {
                // A required, cascading relationship for an entity type that is also a principal.
                // The final pass names three navigations on it for the relationships that point at
                // it.
                b.HasOne(StringTable.Get(420821), StringTable.Get(497121)).WithMany(StringTable.Get(497624)).HasForeignKey(StringTable.Get(497569)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(497121));
            });

            modelBuilder.Entity(StringTable.Get(137744), b =>
            {
                // Passing null as the navigation leaves this dependent without a reference
                // property. The relationship is reachable only through the principal's collection
                // named in WithMany.
                b.HasOne(StringTable.Get(497541), null).WithMany(StringTable.Get(497264)).HasForeignKey(StringTable.Get(497221)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(137951), b =>
            {
                // Two required, cascading relationships, one for each part of the composite key.
                // Each row links two principals, and deleting either principal removes the linking
                // row.
                b.HasOne(StringTable.Get(498979), StringTable.Get(499197)).WithMany(StringTable.Get(499146)).HasForeignKey(StringTable.Get(499115)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.Get(498789), StringTable.Get(499684)).WithMany(StringTable.Get(497864)).HasForeignKey(StringTable.Get(497805)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(499684));
                b.Navigation(StringTable.Get(499197));
            });

            modelBuilder.Entity(StringTable.Get(137873), b =>
            {
                // Like the earlier navigation-free case: the dependent has no reference
                // navigation, and the principal's collection holds these rows, which are removed
                // along with the principal.
                b.HasOne(StringTable.Get(497796), null).WithMany(StringTable.Get(498241)).HasForeignKey(StringTable.Get(498380)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(132797), b =>
            {
                // A required, cascading link that uses the int column indexed in this entity's
                // first block.
                b.HasOne(StringTable.Get(498371), StringTable.Get(498325)).WithMany(StringTable.Get(492583)).HasForeignKey(StringTable.Get(492592)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(498325));
            });

            modelBuilder.Entity(StringTable.Get(134708), b =>
            {
                // The wide Guid-keyed entity depends on one principal through its indexed Guid
                // column. The same entity is also principal for six navigations named in the final
                // pass.
                b.HasOne(StringTable.Get(492092), StringTable.Get(495033)).WithMany(StringTable.Get(494980)).HasForeignKey(StringTable.Get(495154)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(495033));
            });

            modelBuilder.Entity(StringTable.Get(133711), b =>
            {
                // A required, cascading relationship that uses the Guid column indexed in this
                // entity's first block.
                b.HasOne(StringTable.Get(495239), StringTable.Get(493915)).WithMany(StringTable.Get(493827)).HasForeignKey(StringTable.Get(493800)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(493915));
            });

            modelBuilder.Entity(StringTable.Get(133816), b =>
            {
                // The first relationship has no IsRequired or OnDelete, so its foreign key may be
                // null and EF Core's ClientSetNull default applies. The second is required and
                // cascades.
                b.HasOne(StringTable.Get(493795), StringTable.Get(493778)).WithMany().HasForeignKey(StringTable.Get(493757));
                b.HasOne(StringTable.Get(494431), StringTable.Get(494165)).WithMany().HasForeignKey(StringTable.Get(494219)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(493778));
                b.Navigation(StringTable.Get(494165));
            });

            modelBuilder.Entity(StringTable.Get(145050), b =>
            {
                // Two required, cascading relationships that share one inverse collection name
                // lookup. Deleting either principal removes the dependent row, and with it that
                // row's alternate-key combination.
                b.HasOne(StringTable.Get(505169), StringTable.Get(505117)).WithMany(StringTable.Get(504929)).HasForeignKey(StringTable.Get(504950)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.Get(505645), StringTable.Get(505619)).WithMany(StringTable.Get(504929)).HasForeignKey(StringTable.Get(504205)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(505117));
                b.Navigation(StringTable.Get(505619));
            });

            modelBuilder.Entity(StringTable.Get(147130), b =>
            {
                // Restrict stops the principal from being deleted while dependents that reference
                // it still exist; the delete fails instead of cascading. The second relationship
                // in this block does cascade, so its own principal can still be deleted.
                b.HasOne(StringTable.Get(504622), StringTable.Get(504542)).WithMany(StringTable.Get(504535)).HasForeignKey(StringTable.Get(504511)).OnDelete(DeleteBehavior.Restrict).IsRequired();
                b.HasOne(StringTable.Get(504472), StringTable.Get(506881)).WithMany(StringTable.Get(504535)).HasForeignKey(StringTable.Get(501113)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(504542));
                b.Navigation(StringTable.Get(506881));
            });

            modelBuilder.Entity(StringTable.Get(145738), b =>
            {
                // A required, cascading relationship for the entity with the five-column alternate
                // key, from its indexed Guid foreign key to the principal.
                b.HasOne(StringTable.Get(501057), StringTable.Get(500050)).WithMany(StringTable.Get(499981)).HasForeignKey(StringTable.Get(499878)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(500050));
            });

            modelBuilder.Entity(StringTable.Get(141031), b =>
            {
                // WithOne makes this one-to-one, so EF Core cannot infer which side holds the
                // foreign key. HasForeignKey therefore takes the dependent entity's name first,
                // then the column. Required with cascade means the dependent row is deleted along
                // with its principal.
                b.HasOne(StringTable.Get(499889), StringTable.Get(503120)).WithOne(StringTable.Get(503697)).HasForeignKey(StringTable.Get(503367), StringTable.Get(503327)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(503120));
            });

            modelBuilder.Entity(StringTable.Get(140991), b =>
            {
                // Another required one-to-one with cascade delete. The dependent named in
                // HasForeignKey is removed when the principal is deleted.
                b.HasOne(StringTable.Get(501829), StringTable.Get(502281)).WithOne(StringTable.Get(502279)).HasForeignKey(StringTable.Get(513531), StringTable.Get(513459)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(502281));
            });

            modelBuilder.Entity(StringTable.Get(140089), b =>
            {
                // Same one-to-one shape. The dependent entity name is passed explicitly so that EF
                // Core knows which table carries the foreign key column.
                b.HasOne(StringTable.Get(513462), StringTable.Get(513024)).WithOne(StringTable.Get(513054)).HasForeignKey(StringTable.Get(513264), StringTable.Get(512312)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(513024));
            });

            modelBuilder.Entity(StringTable.Get(140233), b =>
            {
                // A one-to-one relationship whose dependent is named in HasForeignKey. The unique
                // Guid index in this entity's first block keeps the link one-to-one in the
                // database as well.
                b.HasOne(StringTable.Get(515398), StringTable.Get(515330)).WithOne(StringTable.Get(515344)).HasForeignKey(StringTable.Get(515585), StringTable.Get(515782)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(515330));
            });

            modelBuilder.Entity(StringTable.Get(140161), b =>
            {
                // A required, cascading relationship that uses the indexed Guid column from this
                // entity's first block.
                b.HasOne(StringTable.Get(515798), StringTable.Get(514410)).WithMany(StringTable.Get(514254)).HasForeignKey(StringTable.Get(514687)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(514410));
            });

            modelBuilder.Entity(StringTable.Get(139790), b =>
            {
                // The dependent with the two nullable DateTime columns is required to point at a
                // principal, and its rows are deleted with that principal.
                b.HasOne(StringTable.Get(514639), StringTable.Get(514560)).WithMany(StringTable.Get(514590)).HasForeignKey(StringTable.Get(509314)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(514560));
            });

            modelBuilder.Entity(StringTable.Get(139979), b =>
            {
                // A required, cascading relationship that uses the indexed int column. This entity
                // also appears in the final pass as principal for two navigations.
                b.HasOne(StringTable.Get(509913), StringTable.Get(509588)).WithMany(StringTable.Get(508268)).HasForeignKey(StringTable.Get(507985)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(509588));
            });

            modelBuilder.Entity(StringTable.Get(142698), b =>
            {
                // WithMany() leaves the principal without a collection. The relationship is still
                // required and deletes cascade.
                b.HasOne(StringTable.Get(508777), StringTable.Get(511849)).WithMany().HasForeignKey(StringTable.Get(511840)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(511849));
            });

            modelBuilder.Entity(StringTable.Get(153555), b =>
            {
                // A required, cascading relationship for the twenty-column entity, using its
                // indexed Guid column.
                b.HasOne(StringTable.Get(511862), StringTable.Get(511922)).WithMany(StringTable.Get(510263)).HasForeignKey(StringTable.Get(520414)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(511922));
            });

            modelBuilder.Entity(StringTable.Get(153183), b =>
            {
                // The two required relationships use the columns of this entity's Guid and int
                // alternate key. Each principal's deletion cascades to these rows.
                b.HasOne(StringTable.Get(520340), StringTable.Get(522583)).WithMany(StringTable.Get(522440)).HasForeignKey(StringTable.Get(522458)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.Get(522453), StringTable.Get(522949)).WithMany(StringTable.Get(522440)).HasForeignKey(StringTable.Get(517598)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(522583));
                b.Navigation(StringTable.Get(522949));
            });

            modelBuilder.Entity(StringTable.Get(153105), b =>
            {
                // Two required, cascading relationships, each with its own collection on the
                // principal side.
                b.HasOne(StringTable.Get(517556), StringTable.Get(517233)).WithMany(StringTable.Get(518006)).HasForeignKey(StringTable.Get(517912)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.Get(518123), StringTable.Get(518079)).WithMany(StringTable.Get(518046)).HasForeignKey(StringTable.Get(517763)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(517233));
                b.Navigation(StringTable.Get(518079));
            });

            modelBuilder.Entity(StringTable.Get(153296), b =>
            {
                // The first relationship has no collection on the principal, the second has one.
                // Both are required and cascade.
                b.HasOne(StringTable.Get(516134), StringTable.Get(516349)).WithMany().HasForeignKey(StringTable.Get(516313)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.Get(516308), StringTable.Get(516813)).WithMany(StringTable.Get(519309)).HasForeignKey(StringTable.Get(519849)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(516349));
                b.Navigation(StringTable.Get(516813));
            });

            modelBuilder.Entity(StringTable.Get(151917), b =>
            {
                // Three required relationships whose foreign keys are the three indexed columns
                // declared for this entity. All three use the same collection name lookup on their
                // principal types.
                b.HasOne(StringTable.Get(519856), StringTable.Get(518524)).WithMany(StringTable.Get(518763)).HasForeignKey(StringTable.Get(518771)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.Get(518726), StringTable.Get(518657)).WithMany(StringTable.Get(518763)).HasForeignKey(StringTable.Get(464221)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.Get(464302), StringTable.Get(463983)).WithMany(StringTable.Get(518763)).HasForeignKey(StringTable.Get(463959)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(518524));
                b.Navigation(StringTable.Get(518657));
                b.Navigation(StringTable.Get(463983));
            });

            modelBuilder.Entity(StringTable.Get(153649), b =>
            {
                // A required, cascading relationship that uses the indexed Guid column of the
                // entity with nullable doubles.
                b.HasOne(StringTable.Get(464111), StringTable.Get(464086)).WithMany(StringTable.Get(463120)).HasForeignKey(StringTable.Get(463311)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(464086));
            });

            modelBuilder.Entity(StringTable.Get(149055), b =>
            {
                // No IsRequired and no OnDelete, so the string foreign key may be null, and EF
                // Core's ClientSetNull default applies when the principal is deleted.
                b.HasOne(StringTable.Get(463268), StringTable.Get(466697)).WithMany().HasForeignKey(StringTable.Get(465133));
                b.Navigation(StringTable.Get(466697));
            });

            modelBuilder.Entity(StringTable.Get(151427), b =>
            {
                // No navigation on either side, so the relationship exists only as a foreign key
                // with cascade delete. Code reaches the principal by joining on the key value.
                b.HasOne(StringTable.Get(460189), null).WithMany().HasForeignKey(StringTable.Get(459847)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(150471), b =>
            {
                // Same navigation-free shape: a required string foreign key whose rows are deleted
                // with the principal.
                b.HasOne(StringTable.Get(460428), null).WithMany().HasForeignKey(StringTable.Get(459125)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(161426), b =>
            {
                // A navigation-free, required relationship. The foreign key is the indexed
                // required string that is not part of the composite key.
                b.HasOne(StringTable.Get(458965), null).WithMany().HasForeignKey(StringTable.Get(459301)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(160036), b =>
            {
                // Both parts of the composite key are foreign keys to principals. Deleting either
                // principal deletes the pair rows that reference it.
                b.HasOne(StringTable.Get(459324), null).WithMany().HasForeignKey(StringTable.Get(462215)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.Get(461912), null).WithMany().HasForeignKey(StringTable.Get(461838)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(160137), b =>
            {
                // A navigation-free, cascading relationship for the entity keyed by three string
                // columns.
                b.HasOne(StringTable.Get(461143), null).WithMany().HasForeignKey(StringTable.Get(461290)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(159796), b =>
            {
                // A required relationship with no collection on the principal. The reference
                // navigation on this side is named for configuration.
                b.HasOne(StringTable.Get(461821), StringTable.Get(461711)).WithMany().HasForeignKey(StringTable.Get(461713)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(461711));
            });

            modelBuilder.Entity(StringTable.Get(162154), b =>
            {
                // The optional relationship has no IsRequired, so its foreign key may be null. The
                // second relationship is required and cascades.
                b.HasOne(StringTable.Get(472454), StringTable.Get(472917)).WithMany().HasForeignKey(StringTable.Get(473067));
                b.HasOne(StringTable.Get(472751), StringTable.Get(471408)).WithMany().HasForeignKey(StringTable.Get(473134)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(472917));
                b.Navigation(StringTable.Get(471408));
            });

            modelBuilder.Entity(StringTable.Get(162219), b =>
            {
                // A required, cascading relationship that uses the indexed Guid column. The
                // principal has a collection of these rows.
                b.HasOne(StringTable.Get(473088), StringTable.Get(468304)).WithMany(StringTable.Get(467918)).HasForeignKey(StringTable.Get(467884)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(468304));
            });

            modelBuilder.Entity(StringTable.Get(162196), b =>
            {
                // As in the earlier mixed pair, the first relationship is optional with the
                // ClientSetNull default. The second is required, and deleting its principal
                // deletes these rows.
                b.HasOne(StringTable.Get(467893), StringTable.Get(467530)).WithMany().HasForeignKey(StringTable.Get(470524));
                b.HasOne(StringTable.Get(470985), StringTable.Get(470912)).WithMany().HasForeignKey(StringTable.Get(469136)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(467530));
                b.Navigation(StringTable.Get(470912));
            });

            modelBuilder.Entity(StringTable.Get(161874), b =>
            {
                // A required, cascading relationship with no collection on the principal side.
                b.HasOne(StringTable.Get(469846), StringTable.Get(470012)).WithMany().HasForeignKey(StringTable.Get(482391)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(470012));
            });

            modelBuilder.Entity(StringTable.Get(161811), b =>
            {
                // A required, cascading relationship on the indexed int column, with no collection
                // on the principal.
                b.HasOne(StringTable.Get(482315), StringTable.Get(482497)).WithMany().HasForeignKey(StringTable.Get(482524)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(482497));
            });

            modelBuilder.Entity(StringTable.Get(162759), b =>
            {
                // A required, cascading relationship on the one indexed int column of this entity.
                b.HasOne(StringTable.Get(482473), StringTable.Get(483196)).WithMany().HasForeignKey(StringTable.Get(483149)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.Get(483196));
            });

            // The final pass names navigations on principal types. Each Navigation call must match
            // a navigation already created by a WithMany or WithOne call in the relationship pass,
            // otherwise EF Core throws while building the model.
            modelBuilder.Entity(StringTable.Get(182026), b =>
            {
                b.Navigation(StringTable.Get(481477));
            });

            modelBuilder.Entity(StringTable.Get(180677), b =>
            {
                // Marks a navigation on the wide string-keyed entity, which is a dependent through
                // its three optional relationships and also a principal here.
                b.Navigation(StringTable.Get(482061));
            });

            modelBuilder.Entity(StringTable.Get(180619), b =>
            {
                b.Navigation(StringTable.Get(476287));
            });

            modelBuilder.Entity(StringTable.Get(183722), b =>
            {
                b.Navigation(StringTable.Get(476246));
            });

            modelBuilder.Entity(StringTable.Get(183363), b =>
            {
                // Two navigations on the small bool-and-string entity. Both must already exist
                // through relationships configured from their dependent sides.
                b.Navigation(StringTable.Get(476180));
                b.Navigation(StringTable.Get(475491));
            });

            modelBuilder.Entity(StringTable.Get(192925), b =>
            {
                // Three navigations on an entity that, in the relationship pass, also depends on a
                // principal of its own through a cascading foreign key.
                b.Navigation(StringTable.Get(488570));
                b.Navigation(StringTable.Get(489072));
                b.Navigation(StringTable.Get(487659));
            });

            modelBuilder.Entity(StringTable.Get(191643), b =>
            {
                // Four navigations on the thirteen-column entity, which has no foreign keys of its
                // own in this model.
                b.Navigation(StringTable.Get(488086));
                b.Navigation(StringTable.Get(490762));
                b.Navigation(StringTable.Get(490948));
                b.Navigation(StringTable.Get(491495));
            });

            modelBuilder.Entity(StringTable.Get(139241), b =>
            {
                b.Navigation(StringTable.Get(490337));
            });

            modelBuilder.Entity(StringTable.Get(134708), b =>
            {
                // Six navigations on the wide Guid-keyed entity, each created by a relationship
                // that points at it from another entity type.
                b.Navigation(StringTable.Get(490153));
                b.Navigation(StringTable.Get(485336));
                b.Navigation(StringTable.Get(483627));
                b.Navigation(StringTable.Get(483641));
                b.Navigation(StringTable.Get(486907));
                b.Navigation(StringTable.Get(486861));
            });

            modelBuilder.Entity(StringTable.Get(133682), b =>
            {
                // Twelve navigations on the seventeen-column entity, the largest set in this
                // model, so deletes and queries on it touch many dependent tables.
                b.Navigation(StringTable.Get(487347));
                b.Navigation(StringTable.Get(487312));
                b.Navigation(StringTable.Get(487032));
                b.Navigation(StringTable.Get(486977));
                b.Navigation(StringTable.Get(485846));
                b.Navigation(StringTable.Get(562468));
                b.Navigation(StringTable.Get(561610));
                b.Navigation(StringTable.Get(561745));
                b.Navigation(StringTable.Get(561716));
                b.Navigation(StringTable.Get(563454));
                b.Navigation(StringTable.Get(557442));
                b.Navigation(StringTable.Get(561114));
            });

            modelBuilder.Entity(StringTable.Get(139979), b =>
            {
                // Two navigations on an entity that is itself a dependent through its indexed int
                // column.
                b.Navigation(StringTable.Get(571295));
                b.Navigation(StringTable.Get(570949));
            });

            modelBuilder.Entity(StringTable.Get(153555), b =>
            {
                // Three navigations on the twenty-column entity, which also depends on one
                // principal through its indexed Guid.
                b.Navigation(StringTable.Get(569812));
                b.Navigation(StringTable.Get(569736));
                b.Navigation(StringTable.Get(569408));
            });

            modelBuilder.Entity(StringTable.Get(153296), b =>
            {
                // The last navigation: the entity configured here also depends on two principals
                // through its indexed Guid and int columns.
                b.Navigation(StringTable.Get(570347));
            });
        }
    }
}
