using System;
using System.Runtime.CompilerServices;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    /// <seealso cref="Microsoft.EntityFrameworkCore.Migrations.Migration" />
    public partial class addViewsToActivatedQuestionnairesIsolations : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <summary>
        ///  Builds the target model.
        /// </summary>
        /// <param name="modelBuilder">The model builder.</param>
        protected override void BuildTargetModel(global::Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
            // Model-wide annotations that the migrations tooling compares between snapshots.
            // Changing either value makes the next generated migration differ from this target
            // model.
            modelBuilder
                .HasAnnotation(StringTable.bcoh(2368781), (object)StringTable.bcoh(2368789))
                .HasAnnotation(StringTable.bcoh(2369006), (object)63);

            // Registering the extension at model level makes a migration emit the extension's
            // creation before any table is created.
            global::Microsoft.EntityFrameworkCore.NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.bcoh(2368965));
            // Sets serial columns, not identity columns, as the default key-generation strategy
            // for the whole model. Each generated key below repeats this choice explicitly.
            global::Microsoft.EntityFrameworkCore.NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            // Each Entity block records one table exactly as it stood when this migration was
            // created. The next migration is computed as the difference from this model, so edits
            // here change future migrations and never the live database.
            modelBuilder.Entity(StringTable.bcoh(2368715), b =>
            {
                b.Property<int>(StringTable.bcoh(2376301))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2379066));
                // Pins this key to serial generation, so the database supplies the value on
                // insert. Switching the strategy here would surface as a column alteration in the
                // next migration.
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2376301)));

                b.Property<bool>(StringTable.bcoh(2378782))
                    .HasColumnType(StringTable.bcoh(2379363));

                b.Property<bool>(StringTable.bcoh(2379387))
                    .HasColumnType(StringTable.bcoh(2379363));

                b.Property<bool>(StringTable.bcoh(2379379))
                    .HasColumnType(StringTable.bcoh(2379363));

                b.Property<Guid>(StringTable.bcoh(2379341))
                    .HasColumnType(StringTable.bcoh(2379334));

                b.Property<string>(StringTable.bcoh(2379355))
                    .HasColumnType(StringTable.bcoh(2379350));

                b.Property<Guid>(StringTable.bcoh(2379307))
                    .HasColumnType(StringTable.bcoh(2379334));

                b.Property<Guid>(StringTable.bcoh(2379298))
                    .HasColumnType(StringTable.bcoh(2379334));

                // Primary key over the generated column; inserts must leave it unset or the serial
                // default is bypassed.
                b.HasKey(StringTable.bcoh(2376301));
                b.ToTable(StringTable.bcoh(2379321));
            });

            // Guid-keyed table: ValueGeneratedOnAdd with no database default means the key value
            // is produced on the client when a row is added.
            modelBuilder.Entity(StringTable.bcoh(2368644), b =>
            {
                b.Property<Guid>(StringTable.bcoh(2379318))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2379278));

                b.Property<bool>(StringTable.bcoh(2379474))
                    .HasColumnType(StringTable.bcoh(2379439));

                b.Property<string>(StringTable.bcoh(2379431))
                    .HasColumnType(StringTable.bcoh(2379455));

                b.Property<int>(StringTable.bcoh(2389296))
                    .HasColumnType(StringTable.bcoh(2389248));

                b.Property<string>(StringTable.bcoh(2389272))
                    .HasColumnType(StringTable.bcoh(2379455));

                b.Property<Guid>(StringTable.bcoh(2389266))
                    .HasColumnType(StringTable.bcoh(2379278));

                b.Property<string>(StringTable.bcoh(2389485))
                    .HasColumnType(StringTable.bcoh(2379455));

                b.Property<string>(StringTable.bcoh(2389503))
                    .HasColumnType(StringTable.bcoh(2379455));

                b.Property<string>(StringTable.bcoh(2389492))
                    .HasColumnType(StringTable.bcoh(2379455));

                b.Property<string>(StringTable.bcoh(2389212))
                    .HasColumnType(StringTable.bcoh(2379455));

                b.Property<int>(StringTable.bcoh(2389202))
                    .HasColumnType(StringTable.bcoh(2389248));

                b.HasKey(StringTable.bcoh(2379318));
                // Index on the column used as the foreign key in the relationship configured
                // further down, so lookups and cascade deletes from the parent avoid a full scan.
                b.HasIndex(StringTable.bcoh(2389266));
                b.ToTable(StringTable.bcoh(2389164));
            });

            modelBuilder.Entity(StringTable.bcoh(2369358), b =>
            {
                b.Property<int>(StringTable.bcoh(2389121))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2389145));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2389121)));

                b.Property<Guid>(StringTable.bcoh(2389137))
                    .HasColumnType(StringTable.bcoh(2388092));

                b.Property<string>(StringTable.bcoh(2388742))
                    .HasColumnType(StringTable.bcoh(2388763));

                b.Property<string>(StringTable.bcoh(2388752))
                    .HasColumnType(StringTable.bcoh(2388763));

                b.HasKey(StringTable.bcoh(2389121));
                b.HasIndex(StringTable.bcoh(2389137));
                b.ToTable(StringTable.bcoh(2388757));
            });

            modelBuilder.Entity(StringTable.bcoh(2369285), b =>
            {
                b.Property<string>(StringTable.bcoh(2388617))
                    .HasColumnType(StringTable.bcoh(2391927));

                b.Property<Guid>(StringTable.bcoh(2391873))
                    .HasColumnType(StringTable.bcoh(2391870));

                b.Property<DateTime>(StringTable.bcoh(2391859))
                    .HasColumnType(StringTable.bcoh(2385333));

                b.Property<string>(StringTable.bcoh(2385297))
                    .HasColumnType(StringTable.bcoh(2391927));

                b.HasKey(StringTable.bcoh(2388617));
                b.ToTable(StringTable.bcoh(2385006));

                // Seed row owned by the migrations. Changing any of its four values makes the next
                // migration emit an update, and removing it emits a delete.
                b.HasData(
                    new SettingRecord<string, Guid, DateTime, string>(
                        StringTable.bcoh(2385656),
                        new Guid(StringTable.bcoh(2383988)),
                        new DateTime(1, 1, 1, 0, 0, 0, DateTimeKind.Unspecified),
                        StringTable.bcoh(2383913)));
            });

            modelBuilder.Entity(StringTable.bcoh(2369478), b =>
            {
                b.Property<string>(StringTable.bcoh(2383898))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<int>(StringTable.bcoh(2384111))
                    .HasColumnType(StringTable.bcoh(2384113));

                b.Property<string>(StringTable.bcoh(2384073))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<DateTime>(StringTable.bcoh(2384071))
                    .HasColumnType(StringTable.bcoh(2384045));

                b.Property<string>(StringTable.bcoh(2384009))
                    .HasColumnType(StringTable.bcoh(2384106));

                // Nullable int: this is the foreign key of one of the optional relationships
                // configured at 2230–2232, so the row may exist without that parent.
                b.Property<int?>(StringTable.bcoh(2384007))
                    .HasColumnType(StringTable.bcoh(2384113));

                // Concurrency token: updates include the originally read value in their WHERE
                // clause. A row changed by someone else in the meantime makes SaveChanges throw
                // DbUpdateConcurrencyException instead of overwriting it.
                b.Property<string>(StringTable.bcoh(2384030))
                    .IsConcurrencyToken()
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<int?>(StringTable.bcoh(2384733))
                    .HasColumnType(StringTable.bcoh(2384113));

                b.Property<DateTime>(StringTable.bcoh(2384727))
                    .HasColumnType(StringTable.bcoh(2384045));

                b.Property<DateTime>(StringTable.bcoh(2384676))
                    .HasColumnType(StringTable.bcoh(2384045));

                b.Property<string>(StringTable.bcoh(2384703))
                    .HasColumnType(StringTable.bcoh(2384106));

                // Length cap of 256. Longer values are rejected by the database column, not
                // truncated.
                b.Property<string>(StringTable.bcoh(2384665))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.bcoh(2384671));

                b.Property<bool>(StringTable.bcoh(2384870))
                    .HasColumnType(StringTable.bcoh(2384628));

                b.Property<string>(StringTable.bcoh(2387013))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<string>(StringTable.bcoh(2387559))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<string>(StringTable.bcoh(2387533))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<string>(StringTable.bcoh(2386391))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<string>(StringTable.bcoh(2386350))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<string>(StringTable.bcoh(2386343))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<bool>(StringTable.bcoh(2463525))
                    .HasColumnType(StringTable.bcoh(2384628));

                b.Property<bool>(StringTable.bcoh(2463518))
                    .HasColumnType(StringTable.bcoh(2384628));

                b.Property<string>(StringTable.bcoh(2461930))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<string>(StringTable.bcoh(2461944))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<string>(StringTable.bcoh(2461937))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<bool>(StringTable.bcoh(2462237))
                    .HasColumnType(StringTable.bcoh(2384628));

                // DateTimeOffset keeps the offset in the CLR value. Null is allowed, unlike the
                // DateTime columns of this table.
                b.Property<DateTimeOffset?>(StringTable.bcoh(2462461))
                    .HasColumnType(StringTable.bcoh(2465169));

                // Indexed below under an explicit database name, so it is kept to the same 256
                // limit as the unique column at 235.
                b.Property<string>(StringTable.bcoh(2465431))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.bcoh(2384671));

                b.Property<string>(StringTable.bcoh(2464358))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.bcoh(2384671));

                b.Property<string>(StringTable.bcoh(2458659))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<string>(StringTable.bcoh(2458373))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<bool>(StringTable.bcoh(2461031))
                    .HasColumnType(StringTable.bcoh(2384628));

                b.Property<string>(StringTable.bcoh(2461176))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<string>(StringTable.bcoh(2461170))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<string>(StringTable.bcoh(2461120))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<int?>(StringTable.bcoh(2460779))
                    .HasColumnType(StringTable.bcoh(2384113));

                b.Property<string>(StringTable.bcoh(2461592))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<string>(StringTable.bcoh(2461283))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<string>(StringTable.bcoh(2459903))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<string>(StringTable.bcoh(2459852))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<string>(StringTable.bcoh(2459864))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<string>(StringTable.bcoh(2459813))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<string>(StringTable.bcoh(2460572))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<bool>(StringTable.bcoh(2460241))
                    .HasColumnType(StringTable.bcoh(2384628));

                b.Property<string>(StringTable.bcoh(2460412))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<string>(StringTable.bcoh(2460346))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.bcoh(2384671));

                b.Property<string>(StringTable.bcoh(2471241))
                    .HasColumnType(StringTable.bcoh(2384106));

                b.Property<string>(StringTable.bcoh(2471233))
                    .HasColumnType(StringTable.bcoh(2384106));

                // Key column is a string with no value generation; callers must supply a unique,
                // non-null value on insert.
                b.HasKey(StringTable.bcoh(2383898));
                b.HasIndex(StringTable.bcoh(2384007));
                b.HasIndex(StringTable.bcoh(2384733));
                // Explicit index name: renaming it here produces a rename in the next migration
                // even if the column is unchanged.
                b.HasIndex(StringTable.bcoh(2465431)).HasDatabaseName(StringTable.bcoh(2471120));
                // Unique index. A second row with the same value fails on insert or update. In
                // PostgreSQL, rows whose value is NULL do not conflict with each other.
                b.HasIndex(StringTable.bcoh(2464358)).IsUnique().HasDatabaseName(StringTable.bcoh(2471097));
                // Index backing the third optional foreign key, whose nullable column is at 257.
                b.HasIndex(StringTable.bcoh(2460779));
                b.ToTable(StringTable.bcoh(2470846));
            });

            modelBuilder.Entity(StringTable.bcoh(2369102), b =>
            {
                b.Property<int>(StringTable.bcoh(2470473))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2470465));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2470473)));

                b.Property<string>(StringTable.bcoh(2470489))
                    .HasColumnType(StringTable.bcoh(2473302));

                b.Property<string>(StringTable.bcoh(2473253))
                    .HasColumnType(StringTable.bcoh(2473302));

                b.Property<bool>(StringTable.bcoh(2473275))
                    .HasColumnType(StringTable.bcoh(2473268));

                b.Property<string>(StringTable.bcoh(2473228))
                    .HasColumnType(StringTable.bcoh(2473302));

                b.Property<bool>(StringTable.bcoh(2473217))
                    .HasColumnType(StringTable.bcoh(2473268));

                b.HasKey(StringTable.bcoh(2470473));
                b.ToTable(StringTable.bcoh(2473232));
            });

            modelBuilder.Entity(StringTable.bcoh(2369085), b =>
            {
                b.Property<int>(StringTable.bcoh(2473454))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2473523));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2473454)));

                b.Property<bool>(StringTable.bcoh(2473483))
                    .HasColumnType(StringTable.bcoh(2473477));

                b.Property<string>(StringTable.bcoh(2473501))
                    .HasColumnType(StringTable.bcoh(2473490));

                b.Property<int>(StringTable.bcoh(2466873))
                    .HasColumnType(StringTable.bcoh(2473523));

                b.HasKey(StringTable.bcoh(2473454));
                b.HasIndex(StringTable.bcoh(2466873));
                b.ToTable(StringTable.bcoh(2466824));
            });

            modelBuilder.Entity(StringTable.bcoh(2369256), b =>
            {
                b.Property<int>(StringTable.bcoh(2466831))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2467020));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2466831)));

                b.Property<bool>(StringTable.bcoh(2467447))
                    .HasColumnType(StringTable.bcoh(2467410));

                b.Property<string>(StringTable.bcoh(2467370))
                    .HasColumnType(StringTable.bcoh(2467375));

                b.HasKey(StringTable.bcoh(2466831));
                b.ToTable(StringTable.bcoh(2467364));
            });

            modelBuilder.Entity(StringTable.bcoh(2369222), b =>
            {
                b.Property<int>(StringTable.bcoh(2466127))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2469464));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2466127)));

                b.Property<int>(StringTable.bcoh(2469556))
                    .HasColumnType(StringTable.bcoh(2469464));

                b.Property<string>(StringTable.bcoh(2468216))
                    .HasColumnType(StringTable.bcoh(2468740));

                b.Property<string>(StringTable.bcoh(2468473))
                    .HasColumnType(StringTable.bcoh(2468740));

                b.Property<DateTime>(StringTable.bcoh(2468446))
                    .HasColumnType(StringTable.bcoh(2468395));

                b.Property<string>(StringTable.bcoh(2479368))
                    .HasColumnType(StringTable.bcoh(2468740));

                b.Property<bool>(StringTable.bcoh(2479364))
                    .HasColumnType(StringTable.bcoh(2479389));

                b.Property<bool>(StringTable.bcoh(2479381))
                    .HasColumnType(StringTable.bcoh(2479389));

                b.Property<bool>(StringTable.bcoh(2479585))
                    .HasColumnType(StringTable.bcoh(2479389));

                b.Property<string>(StringTable.bcoh(2479613))
                    .HasColumnType(StringTable.bcoh(2468740));

                b.Property<int>(StringTable.bcoh(2479606))
                    .HasColumnType(StringTable.bcoh(2469464));

                b.Property<string>(StringTable.bcoh(2479528))
                    .HasColumnType(StringTable.bcoh(2468740));

                b.Property<DateTime>(StringTable.bcoh(2480067))
                    .HasColumnType(StringTable.bcoh(2468395));

                b.Property<string>(StringTable.bcoh(2478434))
                    .HasColumnType(StringTable.bcoh(2468740));

                b.Property<string>(StringTable.bcoh(2478449))
                    .HasColumnType(StringTable.bcoh(2468740));

                b.Property<int>(StringTable.bcoh(2478454))
                    .HasColumnType(StringTable.bcoh(2469464));

                b.Property<string>(StringTable.bcoh(2478414))
                    .HasColumnType(StringTable.bcoh(2468740));

                b.Property<string>(StringTable.bcoh(2478404))
                    .HasColumnType(StringTable.bcoh(2468740));

                b.Property<string>(StringTable.bcoh(2478426))
                    .HasColumnType(StringTable.bcoh(2468740));

                // Table with only its primary key: no secondary index exists, so queries filtering
                // on other columns scan the table.
                b.HasKey(StringTable.bcoh(2466127));

                b.ToTable(StringTable.bcoh(2478430));
            });

            modelBuilder.Entity(StringTable.bcoh(2369207), b =>
            {
                b.Property<int>(StringTable.bcoh(2478349))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2478352));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2478349)));

                b.Property<int>(StringTable.bcoh(2478568))
                    .HasColumnType(StringTable.bcoh(2478352));

                b.Property<int>(StringTable.bcoh(2478542))
                    .HasColumnType(StringTable.bcoh(2478352));

                b.Property<string>(StringTable.bcoh(2478552))
                    .HasColumnType(StringTable.bcoh(2478882));

                b.Property<bool>(StringTable.bcoh(2478902))
                    .HasColumnType(StringTable.bcoh(2478849));

                b.Property<int>(StringTable.bcoh(2478873))
                    .HasColumnType(StringTable.bcoh(2478352));

                b.Property<string>(StringTable.bcoh(2478870))
                    .HasColumnType(StringTable.bcoh(2478882));

                b.HasKey(StringTable.bcoh(2478349));
                b.HasIndex(StringTable.bcoh(2478873));
                b.ToTable(StringTable.bcoh(2479087));
            });

            modelBuilder.Entity(StringTable.bcoh(2367858), b =>
            {
                b.Property<int>(StringTable.bcoh(2479092))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2479065));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2479092)));

                b.Property<string>(StringTable.bcoh(2479057))
                    .HasColumnType(StringTable.bcoh(2479018));

                b.Property<string>(StringTable.bcoh(2479023))
                    .HasColumnType(StringTable.bcoh(2479018));

                b.Property<int>(StringTable.bcoh(2481456))
                    .HasColumnType(StringTable.bcoh(2479065));

                b.Property<int>(StringTable.bcoh(2481416))
                    .HasColumnType(StringTable.bcoh(2479065));

                b.HasKey(StringTable.bcoh(2479092));
                b.ToTable(StringTable.bcoh(2481421));
            });

            modelBuilder.Entity(StringTable.bcoh(2367782), b =>
            {
                b.Property<Guid>(StringTable.bcoh(2481608))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2481603));

                b.Property<Guid>(StringTable.bcoh(2481624))
                    .HasColumnType(StringTable.bcoh(2481603));

                b.Property<int>(StringTable.bcoh(2481579))
                    .HasColumnType(StringTable.bcoh(2481571));

                b.Property<string>(StringTable.bcoh(2481595))
                    .HasColumnType(StringTable.bcoh(2481584));

                b.HasKey(StringTable.bcoh(2481608));
                b.HasIndex(StringTable.bcoh(2481624));
                b.ToTable(StringTable.bcoh(2481589));
            });

            modelBuilder.Entity(StringTable.bcoh(2367917), b =>
            {
                b.Property<Guid>(StringTable.bcoh(2482168))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2482165));

                b.Property<string>(StringTable.bcoh(2482122))
                    .HasColumnType(StringTable.bcoh(2482137));

                b.Property<string>(StringTable.bcoh(2482142))
                    .HasColumnType(StringTable.bcoh(2482137));

                b.Property<string>(StringTable.bcoh(2480446))
                    .HasColumnType(StringTable.bcoh(2482137));

                b.Property<string>(StringTable.bcoh(2480392))
                    .HasColumnType(StringTable.bcoh(2482137));

                b.Property<int>(StringTable.bcoh(2480391))
                    .HasColumnType(StringTable.bcoh(2480245));

                b.Property<Guid>(StringTable.bcoh(2480205))
                    .HasColumnType(StringTable.bcoh(2482165));

                b.Property<string>(StringTable.bcoh(2480222))
                    .HasColumnType(StringTable.bcoh(2482137));

                b.Property<string>(StringTable.bcoh(2480211))
                    .HasColumnType(StringTable.bcoh(2482137));

                b.HasKey(StringTable.bcoh(2482168));
                b.HasIndex(StringTable.bcoh(2480205));
                b.ToTable(StringTable.bcoh(2480168));
            });

            modelBuilder.Entity(StringTable.bcoh(2368357), b =>
            {
                b.Property<Guid>(StringTable.bcoh(2480354))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2480327));

                b.Property<DateTime>(StringTable.bcoh(2480348))
                    .HasColumnType(StringTable.bcoh(2480893));

                b.Property<string>(StringTable.bcoh(2480857))
                    .HasColumnType(StringTable.bcoh(2475100));

                b.Property<Guid>(StringTable.bcoh(2475089))
                    .HasColumnType(StringTable.bcoh(2480327));

                b.Property<string>(StringTable.bcoh(2475046))
                    .HasColumnType(StringTable.bcoh(2475100));

                b.Property<string>(StringTable.bcoh(2475070))
                    .HasColumnType(StringTable.bcoh(2475100));

                b.Property<Guid>(StringTable.bcoh(2475904))
                    .HasColumnType(StringTable.bcoh(2480327));

                b.Property<Guid>(StringTable.bcoh(2475548))
                    .HasColumnType(StringTable.bcoh(2480327));

                b.Property<DateTime>(StringTable.bcoh(2475756))
                    .HasColumnType(StringTable.bcoh(2480893));

                b.Property<Guid>(StringTable.bcoh(2475751))
                    .HasColumnType(StringTable.bcoh(2480327));

                b.HasKey(StringTable.bcoh(2480354));

                b.ToTable(StringTable.bcoh(2475774));
            });

            modelBuilder.Entity(StringTable.bcoh(2368338), b =>
            {
                b.Property<Guid>(StringTable.bcoh(2475725))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2474411));

                // Binary column; EF compares byte arrays by content when detecting changes, so
                // replacing the array with equal bytes is not an update.
                b.Property<byte[]>(StringTable.bcoh(2474080))
                    .HasColumnType(StringTable.bcoh(2474110));

                b.Property<bool>(StringTable.bcoh(2474100))
                    .HasColumnType(StringTable.bcoh(2474059));

                b.Property<DateTime>(StringTable.bcoh(2474051))
                    .HasColumnType(StringTable.bcoh(2474064));

                b.Property<string>(StringTable.bcoh(2474044))
                    .HasColumnType(StringTable.bcoh(2474036));

                b.Property<string>(StringTable.bcoh(2473993))
                    .HasColumnType(StringTable.bcoh(2474036));

                b.Property<DateTime>(StringTable.bcoh(2473999))
                    .HasColumnType(StringTable.bcoh(2474064));

                b.Property<DateTime>(StringTable.bcoh(2473991))
                    .HasColumnType(StringTable.bcoh(2474064));

                b.Property<string>(StringTable.bcoh(2474196))
                    .HasColumnType(StringTable.bcoh(2474036));

                b.HasKey(StringTable.bcoh(2475725));

                b.ToTable(StringTable.bcoh(2474153));
            });

            modelBuilder.Entity(StringTable.bcoh(2368256), b =>
            {
                // 64-bit key with a serial column, so the range is not limited to Int32.MaxValue
                // (2,147,483,647) rows.
                b.Property<long>(StringTable.bcoh(2474146))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2474125));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.bcoh(2474146)));

                b.Property<int>(StringTable.bcoh(2474869))
                    .HasColumnType(StringTable.bcoh(2474831));

                b.Property<string>(StringTable.bcoh(2474785))
                    .HasColumnType(StringTable.bcoh(2474509));

                b.Property<bool>(StringTable.bcoh(2474525))
                    .HasColumnType(StringTable.bcoh(2474744));

                b.Property<DateTime>(StringTable.bcoh(2474701))
                    .HasColumnType(StringTable.bcoh(2474694));

                b.Property<string>(StringTable.bcoh(2477453))
                    .HasColumnType(StringTable.bcoh(2474509));

                b.Property<string>(StringTable.bcoh(2477456))
                    .HasColumnType(StringTable.bcoh(2474509));

                b.Property<string>(StringTable.bcoh(2477160))
                    .HasColumnType(StringTable.bcoh(2474509));

                b.Property<string>(StringTable.bcoh(2477164))
                    .HasColumnType(StringTable.bcoh(2474509));

                b.HasKey(StringTable.bcoh(2474146));

                b.ToTable(StringTable.bcoh(2477691));
            });

            modelBuilder.Entity(StringTable.bcoh(2368511), b =>
            {
                b.Property<int>(StringTable.bcoh(2477615))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2477588));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2477615)));

                b.Property<string>(StringTable.bcoh(2476166))
                    .HasColumnType(StringTable.bcoh(2476190));

                b.Property<DateTime>(StringTable.bcoh(2476813))
                    .HasColumnType(StringTable.bcoh(2476805));

                b.Property<string>(StringTable.bcoh(2477028))
                    .HasColumnType(StringTable.bcoh(2476190));

                b.Property<string>(StringTable.bcoh(2477050))
                    .HasColumnType(StringTable.bcoh(2476190));

                b.HasKey(StringTable.bcoh(2477615));
                b.ToTable(StringTable.bcoh(2487383));
            });

            modelBuilder.Entity(StringTable.bcoh(2368444), b =>
            {
                b.Property<int>(StringTable.bcoh(2487081))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2487073));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2487081)));

                b.Property<string>(StringTable.bcoh(2487097))
                    .HasColumnType(StringTable.bcoh(2487046));

                b.Property<string>(StringTable.bcoh(2487067))
                    .HasColumnType(StringTable.bcoh(2487046));

                b.Property<DateTime>(StringTable.bcoh(2487195))
                    .HasColumnType(StringTable.bcoh(2489690));

                b.Property<string>(StringTable.bcoh(2490023))
                    .HasColumnType(StringTable.bcoh(2487046));

                b.Property<bool>(StringTable.bcoh(2490037))
                    .HasColumnType(StringTable.bcoh(2490015));

                b.Property<bool>(StringTable.bcoh(2488686))
                    .HasColumnType(StringTable.bcoh(2490015));

                b.Property<string>(StringTable.bcoh(2488693))
                    .HasColumnType(StringTable.bcoh(2487046));

                b.Property<string>(StringTable.bcoh(2488657))
                    .HasColumnType(StringTable.bcoh(2487046));

                b.Property<DateTime>(StringTable.bcoh(2488629))
                    .HasColumnType(StringTable.bcoh(2489690));

                b.Property<DateTime>(StringTable.bcoh(2488606))
                    .HasColumnType(StringTable.bcoh(2489690));

                b.Property<string>(StringTable.bcoh(2483295))
                    .HasColumnType(StringTable.bcoh(2487046));

                b.Property<int>(StringTable.bcoh(2483910))
                    .HasColumnType(StringTable.bcoh(2487073));

                b.HasKey(StringTable.bcoh(2487081));
                b.ToTable(StringTable.bcoh(2483879));
            });

            modelBuilder.Entity(StringTable.bcoh(2368407), b =>
            {
                b.Property<int>(StringTable.bcoh(2483900))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2483903));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2483900)));

                b.Property<string>(StringTable.bcoh(2483861))
                    .HasColumnType(StringTable.bcoh(2482538));

                b.HasKey(StringTable.bcoh(2483900));
                b.ToTable(StringTable.bcoh(2483186));
            });

            modelBuilder.Entity(StringTable.bcoh(2368090), b =>
            {
                b.Property<int>(StringTable.bcoh(2485782))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2428949));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2485782)));

                b.Property<string>(StringTable.bcoh(2432106))
                    .HasColumnType(StringTable.bcoh(2431330));

                b.Property<string>(StringTable.bcoh(2431265))
                    .HasColumnType(StringTable.bcoh(2431330));

                b.Property<int>(StringTable.bcoh(2431294))
                    .HasColumnType(StringTable.bcoh(2428949));

                b.Property<int>(StringTable.bcoh(2431285))
                    .HasColumnType(StringTable.bcoh(2428949));

                b.HasKey(StringTable.bcoh(2485782));
                b.HasIndex(StringTable.bcoh(2431294));
                b.ToTable(StringTable.bcoh(2431245));
            });

            // No value generation on either column: both parts of the composite key must be
            // supplied and together must be unique.
            modelBuilder.Entity(StringTable.bcoh(2368013), b =>
            {
                b.Property<int>(StringTable.bcoh(2431259))
                    .HasColumnType(StringTable.bcoh(2431877));

                b.Property<int>(StringTable.bcoh(2426268))
                    .HasColumnType(StringTable.bcoh(2431877));

                // The composite primary key's index leads with the first column, so it serves
                // lookups by that column alone.
                b.HasKey(StringTable.bcoh(2431259), StringTable.bcoh(2426268));
                // Only the second key column needs its own index, for lookups and cascade deletes
                // coming from its parent side.
                b.HasIndex(StringTable.bcoh(2426268));
                b.ToTable(StringTable.bcoh(2425963));
            });

            modelBuilder.Entity(StringTable.bcoh(2370827), b =>
            {
                b.Property<int>(StringTable.bcoh(2426667))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2426657));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2426667)));

                b.Property<string>(StringTable.bcoh(2426681))
                    .HasColumnType(StringTable.bcoh(2426639));

                b.Property<int>(StringTable.bcoh(2426628))
                    .HasColumnType(StringTable.bcoh(2426657));

                b.Property<int>(StringTable.bcoh(2426651))
                    .HasColumnType(StringTable.bcoh(2426657));

                b.HasKey(StringTable.bcoh(2426667));
                b.HasIndex(StringTable.bcoh(2426628));
                b.ToTable(StringTable.bcoh(2426643));
            });

            modelBuilder.Entity(StringTable.bcoh(2371012), b =>
            {
                b.Property<int>(StringTable.bcoh(2426848))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2425192));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2426848)));

                b.Property<int>(StringTable.bcoh(2425184))
                    .HasColumnType(StringTable.bcoh(2425192));

                b.Property<string>(StringTable.bcoh(2425093))
                    .HasColumnType(StringTable.bcoh(2425117));

                b.HasKey(StringTable.bcoh(2426848));
                b.HasIndex(StringTable.bcoh(2425184));
                b.ToTable(StringTable.bcoh(2425106));
            });

            modelBuilder.Entity(StringTable.bcoh(2370995), b =>
            {
                b.Property<int>(StringTable.bcoh(2425323))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2425326));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2425323)));

                b.Property<string>(StringTable.bcoh(2425318))
                    .HasColumnType(StringTable.bcoh(2425339));

                b.Property<string>(StringTable.bcoh(2424931))
                    .HasColumnType(StringTable.bcoh(2425339));

                b.Property<DateTime>(StringTable.bcoh(2425618))
                    .HasColumnType(StringTable.bcoh(2428377));

                b.Property<DateTime>(StringTable.bcoh(2428325))
                    .HasColumnType(StringTable.bcoh(2428377));

                b.Property<string>(StringTable.bcoh(2428342))
                    .HasColumnType(StringTable.bcoh(2425339));

                b.Property<string>(StringTable.bcoh(2428293))
                    .HasColumnType(StringTable.bcoh(2425339));

                b.HasKey(StringTable.bcoh(2425323));

                b.ToTable(StringTable.bcoh(2428314));
            });

            modelBuilder.Entity(StringTable.bcoh(2370663), b =>
            {
                b.Property<Guid>(StringTable.bcoh(2428009))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2428012));

                b.Property<bool>(StringTable.bcoh(2428044))
                    .HasColumnType(StringTable.bcoh(2428060));

                b.Property<bool>(StringTable.bcoh(2428052))
                    .HasColumnType(StringTable.bcoh(2428060));

                b.Property<string>(StringTable.bcoh(2428735))
                    .HasColumnType(StringTable.bcoh(2428686));

                b.Property<int>(StringTable.bcoh(2428698))
                    .HasColumnType(StringTable.bcoh(2428703));

                b.Property<string>(StringTable.bcoh(2427745))
                    .HasColumnType(StringTable.bcoh(2428686));

                b.Property<string>(StringTable.bcoh(2427774))
                    .HasColumnType(StringTable.bcoh(2428686));

                b.Property<bool>(StringTable.bcoh(2427463))
                    .HasColumnType(StringTable.bcoh(2428060));

                b.Property<bool>(StringTable.bcoh(2427403))
                    .HasColumnType(StringTable.bcoh(2428060));

                // ValueGeneratedOnAdd together with a database default: when the property still
                // holds the CLR default, EF omits it from the INSERT and the database default
                // applies.
                b.Property<bool>(StringTable.bcoh(2427420))
                    .ValueGeneratedOnAdd();
                // The default is false, which equals the CLR default, so an unset value and an
                // explicit false give the same stored result.
                b.Property<bool>(StringTable.bcoh(2427420))
                    .HasDefaultValue(false)
                    .HasColumnType(StringTable.bcoh(2428060));

                b.Property<int>(StringTable.bcoh(2427628))
                    .HasColumnType(StringTable.bcoh(2428703));

                b.Property<string>(StringTable.bcoh(2427644))
                    .HasColumnType(StringTable.bcoh(2428686));

                b.Property<string>(StringTable.bcoh(2427636))
                    .HasColumnType(StringTable.bcoh(2428686));

                b.Property<int>(StringTable.bcoh(2427584))
                    .HasColumnType(StringTable.bcoh(2428703));

                b.Property<string>(StringTable.bcoh(2427600))
                    .HasColumnType(StringTable.bcoh(2428686));

                b.Property<string>(StringTable.bcoh(2427560))
                    .HasColumnType(StringTable.bcoh(2428686));

                b.Property<int>(StringTable.bcoh(2427577))
                    .HasColumnType(StringTable.bcoh(2428703));

                b.Property<int>(StringTable.bcoh(2427569))
                    .HasColumnType(StringTable.bcoh(2428703));

                b.Property<Guid>(StringTable.bcoh(2427528))
                    .HasColumnType(StringTable.bcoh(2428012));

                // Single-precision floats; values are stored with about 7 significant digits, so
                // exact equality after a round trip can fail for computed numbers.
                b.Property<float>(StringTable.bcoh(2427547))
                    .HasColumnType(StringTable.bcoh(2438625));

                b.Property<float>(StringTable.bcoh(2438560))
                    .HasColumnType(StringTable.bcoh(2438625));

                b.Property<string>(StringTable.bcoh(2438582))
                    .HasColumnType(StringTable.bcoh(2428686));

                b.Property<float>(StringTable.bcoh(2438145))
                    .HasColumnType(StringTable.bcoh(2438625));

                b.Property<string>(StringTable.bcoh(2437260))
                    .HasColumnType(StringTable.bcoh(2428686));

                b.Property<float>(StringTable.bcoh(2437273))
                    .HasColumnType(StringTable.bcoh(2438625));

                b.Property<string>(StringTable.bcoh(2437267))
                    .HasColumnType(StringTable.bcoh(2428686));

                b.Property<string>(StringTable.bcoh(2438010))
                    .HasColumnType(StringTable.bcoh(2428686));

                b.Property<int>(StringTable.bcoh(2438015))
                    .HasColumnType(StringTable.bcoh(2428703));

                b.Property<string>(StringTable.bcoh(2438002))
                    .HasColumnType(StringTable.bcoh(2428686));

                b.Property<int>(StringTable.bcoh(2438007))
                    .HasColumnType(StringTable.bcoh(2428703));

                b.HasKey(StringTable.bcoh(2428009));
                b.HasIndex(StringTable.bcoh(2427528));
                b.ToTable(StringTable.bcoh(2437966));
            });

            modelBuilder.Entity(StringTable.bcoh(2370646), b =>
            {
                b.Property<int>(StringTable.bcoh(2437645))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2437833));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2437645)));

                b.Property<string>(StringTable.bcoh(2440523))
                    .HasColumnType(StringTable.bcoh(2440517));

                b.Property<string>(StringTable.bcoh(2440232))
                    .HasColumnType(StringTable.bcoh(2440517));

                b.Property<Guid>(StringTable.bcoh(2440237))
                    .HasColumnType(StringTable.bcoh(2440854));

                b.HasKey(StringTable.bcoh(2437645));
                b.HasIndex(StringTable.bcoh(2440237));
                b.ToTable(StringTable.bcoh(2440184));
            });

            modelBuilder.Entity(StringTable.bcoh(2370585), b =>
            {
                b.Property<Guid>(StringTable.bcoh(2440182))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2439702));

                b.Property<DateTime>(StringTable.bcoh(2439915))
                    .HasColumnType(StringTable.bcoh(2439928));

                b.Property<string>(StringTable.bcoh(2439876))
                    .HasColumnType(StringTable.bcoh(2439888));

                b.Property<bool>(StringTable.bcoh(2439848))
                    .HasColumnType(StringTable.bcoh(2434983));

                b.Property<int?>(StringTable.bcoh(2435007))
                    .HasColumnType(StringTable.bcoh(2434952));

                b.Property<int?>(StringTable.bcoh(2434944))
                    .HasColumnType(StringTable.bcoh(2434952));

                b.Property<bool>(StringTable.bcoh(2434973))
                    .HasColumnType(StringTable.bcoh(2434983));

                b.Property<DateTime?>(StringTable.bcoh(2433396))
                    .HasColumnType(StringTable.bcoh(2439928));

                b.Property<DateTime>(StringTable.bcoh(2433361))
                    .HasColumnType(StringTable.bcoh(2439928));

                b.Property<string>(StringTable.bcoh(2433339))
                    .HasColumnType(StringTable.bcoh(2439888));

                b.Property<string>(StringTable.bcoh(2433509))
                    .HasColumnType(StringTable.bcoh(2439888));

                b.Property<string>(StringTable.bcoh(2433522))
                    .HasColumnType(StringTable.bcoh(2439888));

                b.Property<int>(StringTable.bcoh(2433220))
                    .HasColumnType(StringTable.bcoh(2434952));

                b.Property<int>(StringTable.bcoh(2433235))
                    .HasColumnType(StringTable.bcoh(2434952));

                b.Property<bool>(StringTable.bcoh(2433962))
                    .HasColumnType(StringTable.bcoh(2434983));

                b.Property<DateTime>(StringTable.bcoh(2433977))
                    .HasColumnType(StringTable.bcoh(2439928));

                // Same pattern as 873: an int left at 0 is omitted from the INSERT and the
                // database default of 0 is used.
                b.Property<int>(StringTable.bcoh(2433934))
                    .ValueGeneratedOnAdd();
                b.Property<int>(StringTable.bcoh(2433934))
                    .HasDefaultValue(0)
                    .HasColumnType(StringTable.bcoh(2434952));

                b.Property<DateTime?>(StringTable.bcoh(2433938))
                    .HasColumnType(StringTable.bcoh(2439928));

                b.Property<int>(StringTable.bcoh(2436878))
                    .HasColumnType(StringTable.bcoh(2434952));

                b.Property<string>(StringTable.bcoh(2436869))
                    .HasColumnType(StringTable.bcoh(2439888));

                b.Property<string>(StringTable.bcoh(2436884))
                    .HasColumnType(StringTable.bcoh(2439888));

                b.HasKey(StringTable.bcoh(2440182));

                b.ToTable(StringTable.bcoh(2437090));
            });

            modelBuilder.Entity(StringTable.bcoh(2370765), b =>
            {
                b.Property<int>(StringTable.bcoh(2437060))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2436785));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2437060)));

                b.Property<string>(StringTable.bcoh(2435143))
                    .HasColumnType(StringTable.bcoh(2435122));

                b.Property<Guid>(StringTable.bcoh(2435127))
                    .HasColumnType(StringTable.bcoh(2435079));

                b.HasKey(StringTable.bcoh(2437060));
                b.HasIndex(StringTable.bcoh(2435143));
                b.HasIndex(StringTable.bcoh(2435127));
                b.ToTable(StringTable.bcoh(2435100));
            });

            modelBuilder.Entity(StringTable.bcoh(2370700), b =>
            {
                b.Property<int>(StringTable.bcoh(2435301))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2436048));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2435301)));

                b.Property<int>(StringTable.bcoh(2436008))
                    .HasColumnType(StringTable.bcoh(2436048));

                b.Property<bool>(StringTable.bcoh(2436004))
                    .HasColumnType(StringTable.bcoh(2435980));

                b.Property<Guid>(StringTable.bcoh(2435972))
                    .HasColumnType(StringTable.bcoh(2435988));

                // Required (NOT NULL) because it is part of the alternate key at 1079. Key columns
                // may never hold null.
                b.Property<string>(StringTable.bcoh(2435689))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(2435680));

                b.HasKey(StringTable.bcoh(2435301));
                // Alternate key: a unique constraint over these three columns. EF treats key
                // values as read-only once the row is tracked, so changing any of them means
                // deleting the row and inserting a new one.
                b.HasAlternateKey(StringTable.bcoh(2435972), StringTable.bcoh(2435689), StringTable.bcoh(2436008));
                // Separate index for queries on this column alone. The alternate key's index only
                // helps when filtering from its leading column.
                b.HasIndex(StringTable.bcoh(2435689));
                b.ToTable(StringTable.bcoh(2435685));
            });

            modelBuilder.Entity(StringTable.bcoh(2371342), b =>
            {
                b.Property<int>(StringTable.bcoh(2435658))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2446598));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2435658)));

                b.Property<int>(StringTable.bcoh(2446622))
                    .HasColumnType(StringTable.bcoh(2446598));

                b.Property<Guid>(StringTable.bcoh(2446472))
                    .HasColumnType(StringTable.bcoh(2446488));

                b.HasKey(StringTable.bcoh(2435658));
                b.HasIndex(StringTable.bcoh(2446622));
                b.HasIndex(StringTable.bcoh(2446472));
                b.ToTable(StringTable.bcoh(2446493));
            });

            modelBuilder.Entity(StringTable.bcoh(2371496), b =>
            {
                b.Property<int>(StringTable.bcoh(2445605))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2446301));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2445605)));

                b.Property<string>(StringTable.bcoh(2446246))
                    .HasColumnType(StringTable.bcoh(2449219));

                b.Property<string>(StringTable.bcoh(2449169))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(2449219));

                // Database default taken from a fixed Guid: a new row whose property still holds
                // Guid.Empty gets this value instead.
                b.Property<Guid>(StringTable.bcoh(2449360))
                    .ValueGeneratedOnAdd();
                // The Guid text is parsed at model build. The same text is reused at 1145, so both
                // columns share one default.
                b.Property<Guid>(StringTable.bcoh(2449360))
                    .HasDefaultValue(new Guid(StringTable.bcoh(2448941)))
                    .HasColumnType(StringTable.bcoh(2449339));

                b.Property<string>(StringTable.bcoh(2448898))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(2449219));

                b.Property<string>(StringTable.bcoh(2448913))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(2449219));

                b.Property<int>(StringTable.bcoh(2449131))
                    .HasColumnType(StringTable.bcoh(2446301));

                // Same omit-when-zero default behaviour as 1016.
                b.Property<int>(StringTable.bcoh(2449122))
                    .ValueGeneratedOnAdd();
                b.Property<int>(StringTable.bcoh(2449122))
                    .HasDefaultValue(0)
                    .HasColumnType(StringTable.bcoh(2446301));

                b.Property<Guid>(StringTable.bcoh(2449149))
                    .HasColumnType(StringTable.bcoh(2449339));

                b.Property<Guid>(StringTable.bcoh(2449104))
                    .ValueGeneratedOnAdd();
                b.Property<Guid>(StringTable.bcoh(2449104))
                    .HasDefaultValue(new Guid(StringTable.bcoh(2448941)))
                    .HasColumnType(StringTable.bcoh(2449339));

                b.Property<Guid>(StringTable.bcoh(2449031))
                    .HasColumnType(StringTable.bcoh(2449339));

                b.HasKey(StringTable.bcoh(2445605));
                // Five-column unique constraint. Two of its columns carry database defaults (1119
                // and the int at 1136 is not part of it), so rows relying on the Guid default all
                // share that value, and uniqueness then rests on the other four columns.
                b.HasAlternateKey(
                    StringTable.bcoh(2449169),
                    StringTable.bcoh(2449149),
                    StringTable.bcoh(2449360),
                    StringTable.bcoh(2448898),
                    StringTable.bcoh(2448913));

                b.HasIndex(StringTable.bcoh(2449149));
                b.ToTable(StringTable.bcoh(2447727));
            });

            modelBuilder.Entity(StringTable.bcoh(2371146), b =>
            {
                // Guid key without ValueGeneratedOnAdd: the value must be assigned by the caller.
                // This table is the dependent of the one-to-one at 2330.
                b.Property<Guid>(StringTable.bcoh(2447734))
                    .HasColumnType(StringTable.bcoh(2447661));

                b.Property<string>(StringTable.bcoh(2447611))
                    .HasColumnType(StringTable.bcoh(2447602));

                b.Property<string>(StringTable.bcoh(2447607))
                    .HasColumnType(StringTable.bcoh(2447602));

                b.Property<string>(StringTable.bcoh(2448245))
                    .HasColumnType(StringTable.bcoh(2447602));

                b.Property<bool>(StringTable.bcoh(2448204))
                    .HasColumnType(StringTable.bcoh(2448213));

                b.Property<bool>(StringTable.bcoh(2448173))
                    .HasColumnType(StringTable.bcoh(2448213));

                b.Property<bool>(StringTable.bcoh(2448182))
                    .HasColumnType(StringTable.bcoh(2448213));

                b.Property<string>(StringTable.bcoh(2448149))
                    .HasColumnType(StringTable.bcoh(2447602));

                b.HasKey(StringTable.bcoh(2447734));
                b.ToTable(StringTable.bcoh(2447878));
            });

            modelBuilder.Entity(StringTable.bcoh(2369872), b =>
            {
                b.Property<Guid>(StringTable.bcoh(2442624))
                    .HasColumnType(StringTable.bcoh(2442648));

                b.Property<int>(StringTable.bcoh(2442447))
                    .HasColumnType(StringTable.bcoh(2443024));

                b.Property<bool>(StringTable.bcoh(2443240))
                    .HasColumnType(StringTable.bcoh(2443256));

                b.Property<bool>(StringTable.bcoh(2443254))
                    .HasColumnType(StringTable.bcoh(2443256));

                b.Property<bool>(StringTable.bcoh(2443204))
                    .HasColumnType(StringTable.bcoh(2443256));

                b.Property<bool>(StringTable.bcoh(2443217))
                    .HasColumnType(StringTable.bcoh(2443256));

                b.Property<bool>(StringTable.bcoh(2443180))
                    .HasColumnType(StringTable.bcoh(2443256));

                b.Property<string>(StringTable.bcoh(2443198))
                    .HasColumnType(StringTable.bcoh(2443140));

                b.Property<string>(StringTable.bcoh(2443164))
                    .HasColumnType(StringTable.bcoh(2443140));

                b.Property<bool>(StringTable.bcoh(2443153))
                    .HasColumnType(StringTable.bcoh(2443256));

                b.Property<string>(StringTable.bcoh(2442861))
                    .HasColumnType(StringTable.bcoh(2443140));

                b.Property<int?>(StringTable.bcoh(2442816))
                    .HasColumnType(StringTable.bcoh(2443024));

                b.Property<string>(StringTable.bcoh(2442833))
                    .HasColumnType(StringTable.bcoh(2443140));

                b.Property<string>(StringTable.bcoh(2442795))
                    .HasColumnType(StringTable.bcoh(2443140));

                b.Property<bool>(StringTable.bcoh(2442773))
                    .HasColumnType(StringTable.bcoh(2443256));

                b.Property<bool>(StringTable.bcoh(2442917))
                    .HasColumnType(StringTable.bcoh(2443256));

                b.Property<bool>(StringTable.bcoh(2442886))
                    .HasColumnType(StringTable.bcoh(2443256));

                b.Property<string>(StringTable.bcoh(2441316))
                    .HasColumnType(StringTable.bcoh(2443140));

                // Nullable TimeSpan; null means no duration is recorded, which is distinct from a
                // zero TimeSpan.
                b.Property<TimeSpan?>(StringTable.bcoh(2441289))
                    .HasColumnType(StringTable.bcoh(2441733));

                b.Property<int>(StringTable.bcoh(2441745))
                    .HasColumnType(StringTable.bcoh(2443024));

                b.Property<string>(StringTable.bcoh(2441976))
                    .HasColumnType(StringTable.bcoh(2443140));

                b.Property<string>(StringTable.bcoh(2441974))
                    .HasColumnType(StringTable.bcoh(2443140));

                b.Property<string>(StringTable.bcoh(2441949))
                    .HasColumnType(StringTable.bcoh(2443140));

                b.Property<bool>(StringTable.bcoh(2441887))
                    .HasColumnType(StringTable.bcoh(2443256));

                b.Property<bool>(StringTable.bcoh(2445150))
                    .HasColumnType(StringTable.bcoh(2443256));

                b.Property<bool>(StringTable.bcoh(2445110))
                    .HasColumnType(StringTable.bcoh(2443256));

                b.Property<bool>(StringTable.bcoh(2445081))
                    .HasColumnType(StringTable.bcoh(2443256));

                b.Property<bool>(StringTable.bcoh(2445254))
                    .HasColumnType(StringTable.bcoh(2443256));

                b.Property<bool>(StringTable.bcoh(2445216))
                    .HasColumnType(StringTable.bcoh(2443256));

                b.Property<bool>(StringTable.bcoh(2445237))
                    .HasColumnType(StringTable.bcoh(2443256));

                b.Property<string>(StringTable.bcoh(2445213))
                    .HasColumnType(StringTable.bcoh(2443140));

                b.Property<bool>(StringTable.bcoh(2444898))
                    .HasColumnType(StringTable.bcoh(2443256));

                b.Property<string>(StringTable.bcoh(2443321))
                    .HasColumnType(StringTable.bcoh(2443140));

                b.Property<string>(StringTable.bcoh(2443490))
                    .HasColumnType(StringTable.bcoh(2443140));

                b.Property<string>(StringTable.bcoh(2444176))
                    .HasColumnType(StringTable.bcoh(2443140));

                b.Property<string>(StringTable.bcoh(2443881))
                    .HasColumnType(StringTable.bcoh(2443140));

                b.HasKey(StringTable.bcoh(2442624));
                b.ToTable(StringTable.bcoh(2443877));
            });

            modelBuilder.Entity(StringTable.bcoh(2369935), b =>
            {
                b.Property<Guid>(StringTable.bcoh(2443847))
                    .HasColumnType(StringTable.bcoh(2444024));

                b.Property<bool>(StringTable.bcoh(2443953))
                    .HasColumnType(StringTable.bcoh(2443919));

                b.Property<string>(StringTable.bcoh(2455301))
                    .HasColumnType(StringTable.bcoh(2455446));

                b.Property<int>(StringTable.bcoh(2455147))
                    .HasColumnType(StringTable.bcoh(2455257));

                b.Property<bool>(StringTable.bcoh(2453942))
                    .HasColumnType(StringTable.bcoh(2443919));

                // 64-bit integer column; values beyond Int32 range fit here.
                b.Property<long>(StringTable.bcoh(2453659))
                    .HasColumnType(StringTable.bcoh(2454378));

                b.Property<string>(StringTable.bcoh(2454384))
                    .HasColumnType(StringTable.bcoh(2455446));

                b.Property<string>(StringTable.bcoh(2454345))
                    .HasColumnType(StringTable.bcoh(2455446));

                b.Property<int>(StringTable.bcoh(2454355))
                    .HasColumnType(StringTable.bcoh(2455257));

                b.HasKey(StringTable.bcoh(2443847));
                b.ToTable(StringTable.bcoh(2454294));
            });

            modelBuilder.Entity(StringTable.bcoh(2369607), b =>
            {
                b.Property<int>(StringTable.bcoh(2454472))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2454464));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2454472)));

                b.Property<string>(StringTable.bcoh(2454488))
                    .HasColumnType(StringTable.bcoh(2454440));

                b.Property<Guid>(StringTable.bcoh(2454445))
                    .HasColumnType(StringTable.bcoh(2454461));

                b.HasKey(StringTable.bcoh(2454472));
                // Unique index on the foreign key makes this relationship one-to-one, matching
                // WithOne at 2348: a parent can own at most one row here.
                b.HasIndex(StringTable.bcoh(2454445)).IsUnique();
                b.ToTable(StringTable.bcoh(2454453));
            });

            modelBuilder.Entity(StringTable.bcoh(2369540), b =>
            {
                b.Property<int>(StringTable.bcoh(2454126))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2457044));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2454126)));

                b.Property<int>(StringTable.bcoh(2456648))
                    .HasColumnType(StringTable.bcoh(2457044));

                b.Property<Guid>(StringTable.bcoh(2456789))
                    .HasColumnType(StringTable.bcoh(2457335));

                b.Property<string>(StringTable.bcoh(2457292))
                    .HasColumnType(StringTable.bcoh(2457222));

                b.HasKey(StringTable.bcoh(2454126));
                b.HasIndex(StringTable.bcoh(2456789));
                b.ToTable(StringTable.bcoh(2457243));
            });

            modelBuilder.Entity(StringTable.bcoh(2369750), b =>
            {
                b.Property<int>(StringTable.bcoh(2455917))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2455895));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2455917)));

                b.Property<DateTime?>(StringTable.bcoh(2455855))
                    .HasColumnType(StringTable.bcoh(2455837));

                b.Property<Guid>(StringTable.bcoh(2455970))
                    .HasColumnType(StringTable.bcoh(2455986));

                b.Property<DateTime?>(StringTable.bcoh(2455582))
                    .HasColumnType(StringTable.bcoh(2455837));

                b.HasKey(StringTable.bcoh(2455917));
                b.HasIndex(StringTable.bcoh(2455970));
                b.ToTable(StringTable.bcoh(2455759));
            });

            modelBuilder.Entity(StringTable.bcoh(2370437), b =>
            {
                b.Property<int>(StringTable.bcoh(2455740))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2455689));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2455740)));

                b.Property<int>(StringTable.bcoh(2456095))
                    .HasColumnType(StringTable.bcoh(2455689));

                b.Property<bool>(StringTable.bcoh(2450471))
                    .HasColumnType(StringTable.bcoh(2450446));

                b.Property<string>(StringTable.bcoh(2450670))
                    .HasColumnType(StringTable.bcoh(2450682));

                b.HasKey(StringTable.bcoh(2455740));
                b.HasIndex(StringTable.bcoh(2456095));
                b.ToTable(StringTable.bcoh(2450687));
            });

            modelBuilder.Entity(StringTable.bcoh(2370085), b =>
            {
                b.Property<Guid>(StringTable.bcoh(2450634))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2451405));

                b.Property<DateTime>(StringTable.bcoh(2451394))
                    .HasColumnType(StringTable.bcoh(2451331));

                b.Property<string>(StringTable.bcoh(2451046))
                    .HasColumnType(StringTable.bcoh(2451058));

                b.Property<string>(StringTable.bcoh(2449876))
                    .HasColumnType(StringTable.bcoh(2451058));

                b.Property<Guid>(StringTable.bcoh(2449804))
                    .HasColumnType(StringTable.bcoh(2451405));

                b.Property<Guid>(StringTable.bcoh(2449797))
                    .HasColumnType(StringTable.bcoh(2451405));

                b.Property<string>(StringTable.bcoh(2449440))
                    .HasColumnType(StringTable.bcoh(2451058));

                b.Property<string>(StringTable.bcoh(2450338))
                    .HasColumnType(StringTable.bcoh(2451058));

                b.Property<string>(StringTable.bcoh(2450358))
                    .HasColumnType(StringTable.bcoh(2451058));

                b.Property<string>(StringTable.bcoh(2450309))
                    .HasColumnType(StringTable.bcoh(2451058));

                b.Property<string>(StringTable.bcoh(2450085))
                    .HasColumnType(StringTable.bcoh(2451058));

                b.Property<DateTime>(StringTable.bcoh(2450065))
                    .HasColumnType(StringTable.bcoh(2451331));

                b.Property<Guid>(StringTable.bcoh(2452740))
                    .HasColumnType(StringTable.bcoh(2451405));

                b.Property<int>(StringTable.bcoh(2452968))
                    .HasColumnType(StringTable.bcoh(2452963));

                b.HasKey(StringTable.bcoh(2450634));
                b.HasIndex(StringTable.bcoh(2449804));
                b.ToTable(StringTable.bcoh(2452987));
            });

            modelBuilder.Entity(StringTable.bcoh(2370194), b =>
            {
                b.Property<int>(StringTable.bcoh(2452906))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2452925));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2452906)));

                b.Property<string>(StringTable.bcoh(2452917))
                    .HasColumnType(StringTable.bcoh(2452572));

                b.Property<int>(StringTable.bcoh(2452561))
                    .HasColumnType(StringTable.bcoh(2452925));

                b.Property<string>(StringTable.bcoh(2451830))
                    .HasColumnType(StringTable.bcoh(2452572));

                b.Property<string>(StringTable.bcoh(2451703))
                    .HasColumnType(StringTable.bcoh(2452572));

                b.Property<DateTime>(StringTable.bcoh(2451661))
                    .HasColumnType(StringTable.bcoh(2451653));

                b.Property<string>(StringTable.bcoh(2451617))
                    .HasColumnType(StringTable.bcoh(2452572));

                b.Property<string>(StringTable.bcoh(2451647))
                    .HasColumnType(StringTable.bcoh(2452572));

                b.Property<string>(StringTable.bcoh(2451585))
                    .HasColumnType(StringTable.bcoh(2452572));

                b.Property<string>(StringTable.bcoh(2452138))
                    .HasColumnType(StringTable.bcoh(2452572));

                b.Property<bool>(StringTable.bcoh(2452141))
                    .HasColumnType(StringTable.bcoh(2452134));

                b.Property<string>(StringTable.bcoh(2529185))
                    .HasColumnType(StringTable.bcoh(2452572));

                b.Property<string>(StringTable.bcoh(2528878))
                    .HasColumnType(StringTable.bcoh(2452572));

                b.Property<Guid>(StringTable.bcoh(2528803))
                    .HasColumnType(StringTable.bcoh(2528988));

                b.Property<string>(StringTable.bcoh(2528977))
                    .HasColumnType(StringTable.bcoh(2452572));

                b.Property<DateTime?>(StringTable.bcoh(2528936))
                    .HasColumnType(StringTable.bcoh(2451653));

                b.Property<int>(StringTable.bcoh(2528931))
                    .HasColumnType(StringTable.bcoh(2452925));

                b.Property<string>(StringTable.bcoh(2528949))
                    .HasColumnType(StringTable.bcoh(2452572));

                b.Property<DateTime>(StringTable.bcoh(2528910))
                    .HasColumnType(StringTable.bcoh(2451653));

                b.Property<DateTime>(StringTable.bcoh(2527312))
                    .HasColumnType(StringTable.bcoh(2451653));

                b.Property<DateTime>(StringTable.bcoh(2527282))
                    .HasColumnType(StringTable.bcoh(2451653));

                // Double precision, about 15–16 significant digits.
                b.Property<double>(StringTable.bcoh(2527247))
                    .HasColumnType(StringTable.bcoh(2527486));

                b.Property<string>(StringTable.bcoh(2527408))
                    .HasColumnType(StringTable.bcoh(2452572));

                b.HasKey(StringTable.bcoh(2452906));
                b.HasIndex(StringTable.bcoh(2452906));
                b.HasIndex(StringTable.bcoh(2528803));
                b.ToTable(StringTable.bcoh(2527382));
            });

            modelBuilder.Entity(StringTable.bcoh(2381657), b =>
            {
                b.Property<int>(StringTable.bcoh(2528072))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2528064));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2528072)));

                b.Property<string>(StringTable.bcoh(2528088))
                    .HasColumnType(StringTable.bcoh(2528081));

                b.Property<string>(StringTable.bcoh(2528086))
                    .HasColumnType(StringTable.bcoh(2528081));

                b.Property<DateTime>(StringTable.bcoh(2528034))
                    .HasColumnType(StringTable.bcoh(2528039));

                b.Property<double>(StringTable.bcoh(2528003))
                    .HasColumnType(StringTable.bcoh(2528026));

                b.Property<Guid>(StringTable.bcoh(2528235))
                    .HasColumnType(StringTable.bcoh(2528230));

                b.Property<int>(StringTable.bcoh(2530735))
                    .HasColumnType(StringTable.bcoh(2528064));

                b.Property<string>(StringTable.bcoh(2530700))
                    .HasColumnType(StringTable.bcoh(2528081));

                b.HasKey(StringTable.bcoh(2528072));
                // Two-column unique constraint; the same parent pair can appear at most once.
                b.HasAlternateKey(
                    StringTable.bcoh(2528235),
                    StringTable.bcoh(2530735));

                b.HasIndex(StringTable.bcoh(2528235));
                // Index on the second alternate-key column for lookups from its own parent. The
                // alternate key's index only serves the leading column.
                b.HasIndex(StringTable.bcoh(2530735));
                b.ToTable(StringTable.bcoh(2530705));
            });

            modelBuilder.Entity(StringTable.bcoh(2381589), b =>
            {
                b.Property<int>(StringTable.bcoh(2530357))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2530309));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2530357)));

                b.Property<string>(StringTable.bcoh(2529912))
                    .HasColumnType(StringTable.bcoh(2529853));

                b.Property<string>(StringTable.bcoh(2524549))
                    .HasColumnType(StringTable.bcoh(2529853));

                b.Property<DateTime>(StringTable.bcoh(2524249))
                    .HasColumnType(StringTable.bcoh(2524207));

                b.Property<Guid>(StringTable.bcoh(2524735))
                    .HasColumnType(StringTable.bcoh(2524884));

                b.Property<int>(StringTable.bcoh(2524813))
                    .HasColumnType(StringTable.bcoh(2530309));

                b.HasKey(StringTable.bcoh(2530357));
                // Unique over the pair, with the Guid column second; the separate index at 1616
                // covers lookups by that Guid alone.
                b.HasAlternateKey(
                    StringTable.bcoh(2524813),
                    StringTable.bcoh(2524735));

                b.HasIndex(StringTable.bcoh(2524735));
                b.ToTable(StringTable.bcoh(2524806));
            });

            modelBuilder.Entity(StringTable.bcoh(2381730), b =>
            {
                b.Property<int>(StringTable.bcoh(2523488))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2523494));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2523488)));

                b.Property<DateTime>(StringTable.bcoh(2523351))
                    .HasColumnType(StringTable.bcoh(2524109));

                b.Property<string>(StringTable.bcoh(2523662))
                    .HasColumnType(StringTable.bcoh(2523651));

                b.Property<Guid>(StringTable.bcoh(2527201))
                    .HasColumnType(StringTable.bcoh(2527176));

                b.Property<int>(StringTable.bcoh(2525553))
                    .HasColumnType(StringTable.bcoh(2523494));

                b.HasKey(StringTable.bcoh(2523488));
                b.HasIndex(StringTable.bcoh(2527201));
                b.HasIndex(StringTable.bcoh(2525553));
                b.ToTable(StringTable.bcoh(2525518));
            });

            modelBuilder.Entity(StringTable.bcoh(2381434), b =>
            {
                b.Property<int>(StringTable.bcoh(2526051))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2536668));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2526051)));

                b.Property<Guid>(StringTable.bcoh(2536660))
                    .HasColumnType(StringTable.bcoh(2537348));

                b.Property<DateTime>(StringTable.bcoh(2537369))
                    .HasColumnType(StringTable.bcoh(2537374));

                b.Property<Guid>(StringTable.bcoh(2537082))
                    .HasColumnType(StringTable.bcoh(2537348));

                b.Property<Guid>(StringTable.bcoh(2537020))
                    .HasColumnType(StringTable.bcoh(2537348));

                b.Property<int>(StringTable.bcoh(2537015))
                    .HasColumnType(StringTable.bcoh(2536668));

                b.HasKey(StringTable.bcoh(2526051));
                b.HasIndex(StringTable.bcoh(2537082));
                b.HasIndex(StringTable.bcoh(2537020));
                b.HasIndex(StringTable.bcoh(2537015));
                b.ToTable(StringTable.bcoh(2537211));
            });

            modelBuilder.Entity(StringTable.bcoh(2380032), b =>
            {
                b.Property<Guid>(StringTable.bcoh(2535588))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2535604));

                b.Property<int>(StringTable.bcoh(2535561))
                    .HasColumnType(StringTable.bcoh(2536049));

                b.Property<Guid>(StringTable.bcoh(2536009))
                    .HasColumnType(StringTable.bcoh(2535604));

                b.Property<bool>(StringTable.bcoh(2536004))
                    .HasColumnType(StringTable.bcoh(2536021));

                b.Property<int>(StringTable.bcoh(2535981))
                    .HasColumnType(StringTable.bcoh(2536049));

                b.HasKey(StringTable.bcoh(2535588));
                b.HasIndex(StringTable.bcoh(2535981));
                // Composite unique index: each pair of values occurs once. The single-column index
                // at 1693 covers lookups on the second column alone.
                b.HasIndex(
                    StringTable.bcoh(2536009),
                    StringTable.bcoh(2535981))
                    .IsUnique();

                b.ToTable(StringTable.bcoh(2535957));
            });

            modelBuilder.Entity(StringTable.bcoh(2380162), b =>
            {
                b.Property<int>(StringTable.bcoh(2538913))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2538941));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2538913)));

                b.Property<string>(StringTable.bcoh(2538933))
                    .HasColumnType(StringTable.bcoh(2538890));

                b.Property<string>(StringTable.bcoh(2538895))
                    .HasColumnType(StringTable.bcoh(2538890));

                b.Property<DateTime>(StringTable.bcoh(2538910))
                    .HasColumnType(StringTable.bcoh(2538603));

                b.Property<DateTime>(StringTable.bcoh(2538615))
                    .HasColumnType(StringTable.bcoh(2538603));

                b.Property<string>(StringTable.bcoh(2538566))
                    .HasColumnType(StringTable.bcoh(2538890));

                b.Property<bool>(StringTable.bcoh(2538577))
                    .HasColumnType(StringTable.bcoh(2538538));

                b.Property<bool>(StringTable.bcoh(2539449))
                    .HasColumnType(StringTable.bcoh(2538538));

                b.Property<bool>(StringTable.bcoh(2539123))
                    .HasColumnType(StringTable.bcoh(2538538));

                b.Property<string>(StringTable.bcoh(2539073))
                    .HasColumnType(StringTable.bcoh(2538890));

                b.Property<string>(StringTable.bcoh(2539097))
                    .HasColumnType(StringTable.bcoh(2538890));

                b.Property<int>(StringTable.bcoh(2538330))
                    .HasColumnType(StringTable.bcoh(2538941));

                b.HasKey(StringTable.bcoh(2538913));

                b.ToTable(StringTable.bcoh(2538255));
            });

            modelBuilder.Entity(StringTable.bcoh(2379855), b =>
            {
                b.Property<int>(StringTable.bcoh(2538197))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2538146));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2538197)));

                // Nullable doubles: null means no value, which is distinct from 0.
                b.Property<double?>(StringTable.bcoh(2538170))
                    .HasColumnType(StringTable.bcoh(2538122));

                b.Property<Guid>(StringTable.bcoh(2538139))
                    .HasColumnType(StringTable.bcoh(2532715));

                b.Property<string>(StringTable.bcoh(2532704))
                    .HasColumnType(StringTable.bcoh(2532709));

                b.Property<double?>(StringTable.bcoh(2532730))
                    .HasColumnType(StringTable.bcoh(2538122));

                b.HasKey(StringTable.bcoh(2538197));
                b.HasIndex(StringTable.bcoh(2538139));
                b.ToTable(StringTable.bcoh(2532733));
            });

            modelBuilder.Entity(StringTable.bcoh(2379986), b =>
            {
                b.Property<int>(StringTable.bcoh(2532644))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2532668));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2532644)));

                b.Property<DateTime>(StringTable.bcoh(2532660))
                    .HasColumnType(StringTable.bcoh(2532609));

                b.Property<DateTime>(StringTable.bcoh(2532482))
                    .HasColumnType(StringTable.bcoh(2532609));

                b.Property<bool>(StringTable.bcoh(2533207))
                    .HasColumnType(StringTable.bcoh(2533300));

                b.Property<string>(StringTable.bcoh(2532987))
                    .HasColumnType(StringTable.bcoh(2532976));

                b.Property<string>(StringTable.bcoh(2532867))
                    .HasColumnType(StringTable.bcoh(2532976));

                b.HasKey(StringTable.bcoh(2532644));
                b.HasIndex(StringTable.bcoh(2532867));
                b.ToTable(StringTable.bcoh(2532890));
            });

            modelBuilder.Entity(StringTable.bcoh(2383184), b =>
            {
                b.Property<string>(StringTable.bcoh(2532884))
                    .HasColumnType(StringTable.bcoh(2533100));

                // Concurrency token on the role-style table; stale updates throw
                // DbUpdateConcurrencyException, as at 169.
                b.Property<string>(StringTable.bcoh(2533089))
                    .IsConcurrencyToken()
                    .HasColumnType(StringTable.bcoh(2533100));

                // Discriminator column for the table-per-hierarchy mapping at 1825. It is required
                // and capped at 21 characters, so every discriminator value in the hierarchy must
                // fit in 21 characters.
                b.Property<string>(StringTable.bcoh(2533106))
                    .IsRequired()
                    .HasMaxLength(21)
                    .HasColumnType(StringTable.bcoh(2533056));

                b.Property<string>(StringTable.bcoh(2533078))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.bcoh(2533035));

                b.Property<string>(StringTable.bcoh(2534771))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.bcoh(2533035));

                b.HasKey(StringTable.bcoh(2532884));

                // Named unique index; duplicate values are rejected. Renaming it here renames it
                // in the next migration.
                b.HasIndex(StringTable.bcoh(2534771)).IsUnique().HasDatabaseName(StringTable.bcoh(2534722));
                b.ToTable(StringTable.bcoh(2534562));

                // Rows of the base type store this discriminator value. The derived type at 2203
                // stores its own value in the same column.
                b.HasDiscriminator<string>(StringTable.bcoh(2533106)).HasValue(StringTable.bcoh(2535089));
                // Table-per-hierarchy: the base and derived types share one table, and
                // derived-only columns hold null for base rows.
                b.UseTphMappingStrategy();
            });

            modelBuilder.Entity(StringTable.bcoh(2383115), b =>
            {
                b.Property<int>(StringTable.bcoh(2545136))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2545098));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2545136)));

                b.Property<string>(StringTable.bcoh(2545090))
                    .HasColumnType(StringTable.bcoh(2545620));

                b.Property<string>(StringTable.bcoh(2545577))
                    .HasColumnType(StringTable.bcoh(2545620));

                b.Property<string>(StringTable.bcoh(2545595))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(2545620));

                b.HasKey(StringTable.bcoh(2545136));
                b.HasIndex(StringTable.bcoh(2545595));
                b.ToTable(StringTable.bcoh(2543955));
            });

            modelBuilder.Entity(StringTable.bcoh(2383347), b =>
            {
                b.Property<int>(StringTable.bcoh(2543623))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2547074));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2543623)));

                b.Property<string>(StringTable.bcoh(2540604))
                    .HasColumnType(StringTable.bcoh(2540550));

                b.Property<string>(StringTable.bcoh(2539783))
                    .HasColumnType(StringTable.bcoh(2540550));

                b.Property<string>(StringTable.bcoh(2540531))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(2540550));

                b.HasKey(StringTable.bcoh(2543623));
                b.HasIndex(StringTable.bcoh(2540531));
                b.ToTable(StringTable.bcoh(2540490));
            });

            modelBuilder.Entity(StringTable.bcoh(2383234), b =>
            {
                b.Property<string>(StringTable.bcoh(2540507))
                    .HasColumnType(StringTable.bcoh(2540463));

                b.Property<string>(StringTable.bcoh(2540452))
                    .HasColumnType(StringTable.bcoh(2540463));

                b.Property<string>(StringTable.bcoh(2540464))
                    .HasColumnType(StringTable.bcoh(2540463));

                b.Property<string>(StringTable.bcoh(2540043))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(2540463));

                // Composite string key; both parts are required and together must be unique.
                b.HasKey(StringTable.bcoh(2540507), StringTable.bcoh(2540452));
                b.HasIndex(StringTable.bcoh(2540043));
                b.ToTable(StringTable.bcoh(2540034));
            });

            modelBuilder.Entity(StringTable.bcoh(2383052), b =>
            {
                b.Property<string>(StringTable.bcoh(2543244))
                    .HasColumnType(StringTable.bcoh(2543260));

                b.Property<string>(StringTable.bcoh(2543249))
                    .HasColumnType(StringTable.bcoh(2543260));

                b.HasKey(StringTable.bcoh(2543244), StringTable.bcoh(2543249));
                // Index on the second key column only, since the primary key index already serves
                // lookups on the first.
                b.HasIndex(StringTable.bcoh(2543249));
                b.ToTable(StringTable.bcoh(2542591));
            });

            modelBuilder.Entity(StringTable.bcoh(2383744), b =>
            {
                b.Property<string>(StringTable.bcoh(2542508))
                    .HasColumnType(StringTable.bcoh(2542286));

                b.Property<string>(StringTable.bcoh(2542275))
                    .HasColumnType(StringTable.bcoh(2542286));

                b.Property<string>(StringTable.bcoh(2542289))
                    .HasColumnType(StringTable.bcoh(2542286));

                b.Property<string>(StringTable.bcoh(2542294))
                    .HasColumnType(StringTable.bcoh(2542286));

                // Three-column key; the fourth column is plain data and may repeat across rows.
                b.HasKey(
                    StringTable.bcoh(2542508),
                    StringTable.bcoh(2542275),
                    StringTable.bcoh(2542289));

                b.ToTable(StringTable.bcoh(2542252));
            });

            modelBuilder.Entity(StringTable.bcoh(2383451), b =>
            {
                b.Property<Guid>(StringTable.bcoh(2553496))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2552172));

                b.Property<Guid>(StringTable.bcoh(2552161))
                    .HasColumnType(StringTable.bcoh(2552172));

                b.Property<int>(StringTable.bcoh(2552181))
                    .HasColumnType(StringTable.bcoh(2552142));

                b.Property<Guid>(StringTable.bcoh(2552134))
                    .HasColumnType(StringTable.bcoh(2552172));

                b.HasKey(StringTable.bcoh(2553496));
                b.HasIndex(StringTable.bcoh(2552161));
                b.ToTable(StringTable.bcoh(2552069));
            });

            modelBuilder.Entity(StringTable.bcoh(2383362), b =>
            {
                b.Property<Guid>(StringTable.bcoh(2552303))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2552306));

                b.Property<string>(StringTable.bcoh(2552611))
                    .HasColumnType(StringTable.bcoh(2552389));

                b.Property<string>(StringTable.bcoh(2552564))
                    .HasColumnType(StringTable.bcoh(2552389));

                b.Property<int>(StringTable.bcoh(2552487))
                    .HasColumnType(StringTable.bcoh(2552477));

                b.Property<int>(StringTable.bcoh(2552469))
                    .HasColumnType(StringTable.bcoh(2552477));

                b.Property<bool>(StringTable.bcoh(2555234))
                    .HasColumnType(StringTable.bcoh(2555260));

                b.Property<DateTime>(StringTable.bcoh(2555212))
                    .HasColumnType(StringTable.bcoh(2555220));

                // Nullable foreign key of the optional one-to-one at 2470. Null means no parent.
                b.Property<Guid?>(StringTable.bcoh(2555184))
                    .HasColumnType(StringTable.bcoh(2552306));

                b.Property<DateTime>(StringTable.bcoh(2555136))
                    .HasColumnType(StringTable.bcoh(2555220));

                b.Property<bool>(StringTable.bcoh(2555160))
                    .HasColumnType(StringTable.bcoh(2555260));

                b.Property<string>(StringTable.bcoh(2555159))
                    .HasColumnType(StringTable.bcoh(2552389));

                b.Property<bool>(StringTable.bcoh(2555682))
                    .HasColumnType(StringTable.bcoh(2555260));

                b.HasKey(StringTable.bcoh(2552303));
                // Unique index on the nullable foreign key: each parent has at most one row here.
                // In PostgreSQL, any number of rows may hold NULL.
                b.HasIndex(StringTable.bcoh(2555184)).IsUnique();
                b.ToTable(StringTable.bcoh(2555707));
            });

            modelBuilder.Entity(StringTable.bcoh(2383604), b =>
            {
                b.Property<Guid>(StringTable.bcoh(2555441))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2555394));

                b.Property<string>(StringTable.bcoh(2554338))
                    .HasColumnType(StringTable.bcoh(2554843));

                b.Property<string>(StringTable.bcoh(2554832))
                    .HasColumnType(StringTable.bcoh(2554843));

                b.HasKey(StringTable.bcoh(2555441));

                b.ToTable(StringTable.bcoh(2554470));
            });

            modelBuilder.Entity(StringTable.bcoh(2383524), b =>
            {
                b.Property<int>(StringTable.bcoh(2554440))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2554401));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2554440)));

                b.Property<string>(StringTable.bcoh(2549214))
                    .HasColumnType(StringTable.bcoh(2549205));

                b.Property<bool>(StringTable.bcoh(2549162))
                    .HasColumnType(StringTable.bcoh(2549177));

                b.Property<string>(StringTable.bcoh(2549140))
                    .HasColumnType(StringTable.bcoh(2549205));

                b.HasKey(StringTable.bcoh(2554440));

                b.ToTable(StringTable.bcoh(2548840));
            });

            modelBuilder.Entity(StringTable.bcoh(2382185), b =>
            {
                b.Property<int>(StringTable.bcoh(2549679))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2549654));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2549679)));

                b.Property<string>(StringTable.bcoh(2548018))
                    .HasColumnType(StringTable.bcoh(2547972));

                b.Property<int>(StringTable.bcoh(2547993))
                    .HasColumnType(StringTable.bcoh(2549654));

                b.HasKey(StringTable.bcoh(2549679));
                b.HasIndex(StringTable.bcoh(2548018));
                b.HasIndex(StringTable.bcoh(2547993));
                b.ToTable(StringTable.bcoh(2548168));
            });

            modelBuilder.Entity(StringTable.bcoh(2382175), b =>
            {
                b.Property<Guid>(StringTable.bcoh(2548176))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2548179));

                b.Property<string>(StringTable.bcoh(2548492))
                    .HasColumnType(StringTable.bcoh(2548485));

                b.Property<string>(StringTable.bcoh(2548506))
                    .HasColumnType(StringTable.bcoh(2548485));

                b.Property<string>(StringTable.bcoh(2548499))
                    .HasColumnType(StringTable.bcoh(2548485));

                b.Property<string>(StringTable.bcoh(2548716))
                    .HasColumnType(StringTable.bcoh(2548485));

                b.Property<string>(StringTable.bcoh(2548722))
                    .HasColumnType(StringTable.bcoh(2548485));

                b.Property<Guid>(StringTable.bcoh(2551283))
                    .HasColumnType(StringTable.bcoh(2548179));

                b.HasKey(StringTable.bcoh(2548176));
                // Unique index enforcing the one-to-one at 2484: one row per parent.
                b.HasIndex(StringTable.bcoh(2551283)).IsUnique();
                b.ToTable(StringTable.bcoh(2550836));
            });

            modelBuilder.Entity(StringTable.bcoh(2382110), b =>
            {
                b.Property<Guid>(StringTable.bcoh(2551794))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2551748));

                b.Property<bool>(StringTable.bcoh(2551769))
                    .HasColumnType(StringTable.bcoh(2551763));

                b.Property<DateTime>(StringTable.bcoh(2550202))
                    .HasColumnType(StringTable.bcoh(2549833));

                b.Property<DateTime>(StringTable.bcoh(2549789))
                    .HasColumnType(StringTable.bcoh(2549833));

                b.Property<Guid>(StringTable.bcoh(2549992))
                    .HasColumnType(StringTable.bcoh(2551748));

                b.Property<string>(StringTable.bcoh(2550008))
                    .HasColumnType(StringTable.bcoh(2550007));

                b.HasKey(StringTable.bcoh(2551794));
                b.HasIndex(StringTable.bcoh(2549992));
                b.ToTable(StringTable.bcoh(2549964));
            });

            modelBuilder.Entity(StringTable.bcoh(2382059), b =>
            {
                b.Property<int>(StringTable.bcoh(2549970))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2550459));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2549970)));

                b.Property<int>(StringTable.bcoh(2550451))
                    .HasColumnType(StringTable.bcoh(2550459));

                b.Property<string>(StringTable.bcoh(2550410))
                    .HasColumnType(StringTable.bcoh(2496396));

                b.Property<Guid>(StringTable.bcoh(2496404))
                    .HasColumnType(StringTable.bcoh(2496112));

                b.HasKey(StringTable.bcoh(2549970));
                b.HasIndex(StringTable.bcoh(2550410));
                b.HasIndex(StringTable.bcoh(2496404));
                b.ToTable(StringTable.bcoh(2496093));
            });

            modelBuilder.Entity(StringTable.bcoh(2382036), b =>
            {
                b.Property<Guid>(StringTable.bcoh(2496010))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2496028));

                b.Property<int>(StringTable.bcoh(2494920))
                    .HasColumnType(StringTable.bcoh(2497990));

                b.Property<int>(StringTable.bcoh(2496848))
                    .HasColumnType(StringTable.bcoh(2497990));

                b.Property<int>(StringTable.bcoh(2496660))
                    .HasColumnType(StringTable.bcoh(2497990));

                b.Property<int>(StringTable.bcoh(2491678))
                    .HasColumnType(StringTable.bcoh(2497990));

                b.Property<Guid>(StringTable.bcoh(2492370))
                    .HasColumnType(StringTable.bcoh(2496028));

                b.Property<bool>(StringTable.bcoh(2492344))
                    .HasColumnType(StringTable.bcoh(2490626));

                b.HasKey(StringTable.bcoh(2496010));
                b.HasIndex(StringTable.bcoh(2492370));
                b.ToTable(StringTable.bcoh(2492927));
            });

            modelBuilder.Entity(StringTable.bcoh(2381978), b =>
            {
                b.Property<int>(StringTable.bcoh(2503740))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2504645));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2503740)));

                b.Property<string>(StringTable.bcoh(2503470))
                    .HasColumnType(StringTable.bcoh(2503649));

                b.Property<int>(StringTable.bcoh(2503654))
                    .HasColumnType(StringTable.bcoh(2504645));

                b.HasKey(StringTable.bcoh(2503740));
                b.HasIndex(StringTable.bcoh(2503654));
                b.ToTable(StringTable.bcoh(2503667));
            });

            modelBuilder.Entity(StringTable.bcoh(2382682), b =>
            {
                b.Property<int>(StringTable.bcoh(2503598))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(2503606));
                global::Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2503598)));

                b.Property<string>(StringTable.bcoh(2503287))
                    .HasColumnType(StringTable.bcoh(2503339));

                b.Property<DateTime>(StringTable.bcoh(2506093))
                    .HasColumnType(StringTable.bcoh(2506082));

                b.Property<string>(StringTable.bcoh(2506062))
                    .HasColumnType(StringTable.bcoh(2503339));

                b.Property<double>(StringTable.bcoh(2506606))
                    .HasColumnType(StringTable.bcoh(2506597));

                b.Property<int>(StringTable.bcoh(2506614))
                    .HasColumnType(StringTable.bcoh(2503606));

                b.Property<int>(StringTable.bcoh(2506585))
                    .HasColumnType(StringTable.bcoh(2503606));

                b.HasKey(StringTable.bcoh(2503598));
                b.HasIndex(StringTable.bcoh(2506614));
                b.ToTable(StringTable.bcoh(2506530));
            });

            // Derived entity of the hierarchy at 1798. It declares no table or key of its own and
            // is stored in the base table.
            modelBuilder.Entity(StringTable.bcoh(2382597), b =>
            {
                // The base type must be configured earlier in the model, since this entity takes
                // its key and table from it.
                b.HasBaseType(StringTable.bcoh(2506346));

                b.Property<string>(StringTable.bcoh(2504817))
                    .HasColumnType(StringTable.bcoh(2505629));

                b.Property<bool>(StringTable.bcoh(2505618))
                    .HasColumnType(StringTable.bcoh(2505315));

                // Discriminator value for rows of this derived type; it must fit the 21-character
                // column at 1807.
                b.HasDiscriminator().HasValue(StringTable.bcoh(2505303));
            });

            // Relationship section: every entity was defined above, so these blocks only add
            // foreign keys and navigations between existing tables.
            modelBuilder.Entity(StringTable.bcoh(2368644), b =>
            {
                // Required relationship with cascade: deleting the parent row deletes these rows
                // in the database.
                b.HasOne(StringTable.bcoh(2499985), StringTable.bcoh(2499651)).WithMany(StringTable.bcoh(2499676)).HasForeignKey(StringTable.bcoh(2499626)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2499651));
            });

            modelBuilder.Entity(StringTable.bcoh(2369358), b =>
            {
                b.HasOne(StringTable.bcoh(2499621), StringTable.bcoh(2498604)).WithMany(StringTable.bcoh(2499444)).HasForeignKey(StringTable.bcoh(2499536)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2498604));
            });

            modelBuilder.Entity(StringTable.bcoh(2369478), b =>
            {
                // No OnDelete and no IsRequired, so this is optional with EF's default
                // ClientSetNull. EF nulls the foreign key only on tracked dependents, and the
                // database constraint takes no action. Deleting a parent that untracked rows still
                // reference fails.
                b.HasOne(StringTable.bcoh(2499492), StringTable.bcoh(2499176)).WithMany(StringTable.bcoh(2499181)).HasForeignKey(StringTable.bcoh(2499199));
                // Second optional parent, with the same delete rule as 2230. The three
                // relationships share one inverse collection name, each on a different principal
                // type.
                b.HasOne(StringTable.bcoh(2499190), StringTable.bcoh(2499108)).WithMany(StringTable.bcoh(2499181)).HasForeignKey(StringTable.bcoh(2499132));
                b.HasOne(StringTable.bcoh(2499304), StringTable.bcoh(2499269)).WithMany(StringTable.bcoh(2499181)).HasForeignKey(StringTable.bcoh(2499292));
                b.Navigation(StringTable.bcoh(2499176));
                b.Navigation(StringTable.bcoh(2499108));
                b.Navigation(StringTable.bcoh(2499269));
            });

            modelBuilder.Entity(StringTable.bcoh(2369085), b =>
            {
                b.HasOne(StringTable.bcoh(2499285), StringTable.bcoh(2499202)).WithMany(StringTable.bcoh(2499225)).HasForeignKey(StringTable.bcoh(2501989)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2499202));
            });

            modelBuilder.Entity(StringTable.bcoh(2369207), b =>
            {
                // WithMany() with no argument: the parent has no collection navigation back to
                // these rows.
                b.HasOne(StringTable.bcoh(2502014), StringTable.bcoh(2501935)).WithMany().HasForeignKey(StringTable.bcoh(2501946)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2501935));
            });

            modelBuilder.Entity(StringTable.bcoh(2367782), b =>
            {
                b.HasOne(StringTable.bcoh(2501943), StringTable.bcoh(2502054)).WithMany(StringTable.bcoh(2502071)).HasForeignKey(StringTable.bcoh(2502045)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2502054));
            });

            modelBuilder.Entity(StringTable.bcoh(2367917), b =>
            {
                b.HasOne(StringTable.bcoh(2502411), StringTable.bcoh(2502206)).WithMany(StringTable.bcoh(2502157)).HasForeignKey(StringTable.bcoh(2502175)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2502206));
            });

            modelBuilder.Entity(StringTable.bcoh(2368090), b =>
            {
                // A null navigation name means this table has no reference to its parent in the
                // CLR model. Only the foreign key column links them.
                b.HasOne(StringTable.bcoh(2502368), null).WithMany(StringTable.bcoh(2502358)).HasForeignKey(StringTable.bcoh(2502308)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(2368013), b =>
            {
                b.HasOne(StringTable.bcoh(2502331), StringTable.bcoh(2500974)).WithMany(StringTable.bcoh(2500987)).HasForeignKey(StringTable.bcoh(2500943)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.bcoh(2500958), StringTable.bcoh(2500873)).WithMany(StringTable.bcoh(2500878)).HasForeignKey(StringTable.bcoh(2500793)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2500873));
                b.Navigation(StringTable.bcoh(2500974));
            });

            modelBuilder.Entity(StringTable.bcoh(2370827), b =>
            {
                b.HasOne(StringTable.bcoh(2500784), null).WithMany(StringTable.bcoh(2501457)).HasForeignKey(StringTable.bcoh(2501422)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(2371012), b =>
            {
                b.HasOne(StringTable.bcoh(2501413), StringTable.bcoh(2501571)).WithMany(StringTable.bcoh(2501592)).HasForeignKey(StringTable.bcoh(2501565)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2501571));
            });

            modelBuilder.Entity(StringTable.bcoh(2370663), b =>
            {
                b.HasOne(StringTable.bcoh(2512358), StringTable.bcoh(2512648)).WithMany(StringTable.bcoh(2512669)).HasForeignKey(StringTable.bcoh(2512861)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2512648));
            });

            modelBuilder.Entity(StringTable.bcoh(2370646), b =>
            {
                b.HasOne(StringTable.bcoh(2512813), StringTable.bcoh(2512495)).WithMany(StringTable.bcoh(2512496)).HasForeignKey(StringTable.bcoh(2512462)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2512495));
            });

            modelBuilder.Entity(StringTable.bcoh(2370765), b =>
            {
                // Optional, with no delete rule: the ClientSetNull behaviour from 2230 applies,
                // while the next relationship cascades.
                b.HasOne(StringTable.bcoh(2512473), StringTable.bcoh(2511766)).WithMany().HasForeignKey(StringTable.bcoh(2511547));
                b.HasOne(StringTable.bcoh(2511498), StringTable.bcoh(2514137)).WithMany().HasForeignKey(StringTable.bcoh(2514135)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2511766));
                b.Navigation(StringTable.bcoh(2514137));
            });

            modelBuilder.Entity(StringTable.bcoh(2370700), b =>
            {
                b.HasOne(StringTable.bcoh(2514087), StringTable.bcoh(2514795)).WithMany(StringTable.bcoh(2514809)).HasForeignKey(StringTable.bcoh(2514927)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.bcoh(2514943), StringTable.bcoh(2514853)).WithMany(StringTable.bcoh(2514809)).HasForeignKey(StringTable.bcoh(2514874)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2514795));
                b.Navigation(StringTable.bcoh(2514853));
            });

            modelBuilder.Entity(StringTable.bcoh(2371342), b =>
            {
                // Restrict: deleting this parent while rows still reference it fails. Delete or
                // re-point those rows first.
                b.HasOne(StringTable.bcoh(2513222), StringTable.bcoh(2513401)).WithMany(StringTable.bcoh(2513394)).HasForeignKey(StringTable.bcoh(2513370)).OnDelete(DeleteBehavior.Restrict).IsRequired();
                // Cascade from the other parent, so one row here can be removed by a delete of its
                // second parent even while Restrict blocks the first.
                b.HasOne(StringTable.bcoh(2513365), StringTable.bcoh(2513305)).WithMany(StringTable.bcoh(2513394)).HasForeignKey(StringTable.bcoh(2513303)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2513401));
                b.Navigation(StringTable.bcoh(2513305));
            });

            modelBuilder.Entity(StringTable.bcoh(2371496), b =>
            {
                b.HasOne(StringTable.bcoh(2512999), StringTable.bcoh(2512982)).WithMany(StringTable.bcoh(2513840)).HasForeignKey(StringTable.bcoh(2513796)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2512982));
            });

            modelBuilder.Entity(StringTable.bcoh(2371146), b =>
            {
                // One-to-one: HasForeignKey names the dependent type explicitly because WithOne
                // alone does not say which side holds the key. Deleting the parent cascades to
                // this row.
                b.HasOne(StringTable.bcoh(2513823), StringTable.bcoh(2513639)).WithOne(StringTable.bcoh(2513653)).HasForeignKey(StringTable.bcoh(2513623), StringTable.bcoh(2508744)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2513639));
            });

            modelBuilder.Entity(StringTable.bcoh(2369872), b =>
            {
                b.HasOne(StringTable.bcoh(2508715), StringTable.bcoh(2508372)).WithOne(StringTable.bcoh(2508322)).HasForeignKey(StringTable.bcoh(2508292), StringTable.bcoh(2508508)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2508372));
            });

            modelBuilder.Entity(StringTable.bcoh(2369935), b =>
            {
                b.HasOne(StringTable.bcoh(2508511), StringTable.bcoh(2508419)).WithOne(StringTable.bcoh(2508433)).HasForeignKey(StringTable.bcoh(2507123), StringTable.bcoh(2507019)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2508419));
            });

            modelBuilder.Entity(StringTable.bcoh(2369607), b =>
            {
                b.HasOne(StringTable.bcoh(2507022), StringTable.bcoh(2507533)).WithOne(StringTable.bcoh(2507539)).HasForeignKey(StringTable.bcoh(2507770), StringTable.bcoh(2507687)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2507533));
            });

            modelBuilder.Entity(StringTable.bcoh(2369540), b =>
            {
                b.HasOne(StringTable.bcoh(2507703), StringTable.bcoh(2509960)).WithMany(StringTable.bcoh(2509958)).HasForeignKey(StringTable.bcoh(2509170)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2509960));
            });

            modelBuilder.Entity(StringTable.bcoh(2369750), b =>
            {
                b.HasOne(StringTable.bcoh(2509094), StringTable.bcoh(2509248)).WithMany(StringTable.bcoh(2509236)).HasForeignKey(StringTable.bcoh(2509214)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2509248));
            });

            modelBuilder.Entity(StringTable.bcoh(2370437), b =>
            {
                b.HasOne(StringTable.bcoh(2508910), StringTable.bcoh(2508883)).WithMany(StringTable.bcoh(2508952)).HasForeignKey(StringTable.bcoh(2508944)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2508883));
            });

            modelBuilder.Entity(StringTable.bcoh(2370085), b =>
            {
                b.HasOne(StringTable.bcoh(2509674), StringTable.bcoh(2509653)).WithMany().HasForeignKey(StringTable.bcoh(2509602)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2509653));
            });

            modelBuilder.Entity(StringTable.bcoh(2370194), b =>
            {
                b.HasOne(StringTable.bcoh(2509627), StringTable.bcoh(2509807)).WithMany(StringTable.bcoh(2509821)).HasForeignKey(StringTable.bcoh(2509769)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2509807));
            });

            modelBuilder.Entity(StringTable.bcoh(2381657), b =>
            {
                b.HasOne(StringTable.bcoh(2509785), StringTable.bcoh(2520113)).WithMany(StringTable.bcoh(2520887)).HasForeignKey(StringTable.bcoh(2520798)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.bcoh(2520712), StringTable.bcoh(2519413)).WithMany(StringTable.bcoh(2520887)).HasForeignKey(StringTable.bcoh(2519360)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2520113));
                b.Navigation(StringTable.bcoh(2519413));
            });

            modelBuilder.Entity(StringTable.bcoh(2381589), b =>
            {
                b.HasOne(StringTable.bcoh(2519389), StringTable.bcoh(2519534)).WithMany(StringTable.bcoh(2519551)).HasForeignKey(StringTable.bcoh(2519512)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.bcoh(2519467), StringTable.bcoh(2519146)).WithMany(StringTable.bcoh(2519137)).HasForeignKey(StringTable.bcoh(2519115)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2519534));
                b.Navigation(StringTable.bcoh(2519146));
            });

            modelBuilder.Entity(StringTable.bcoh(2381730), b =>
            {
                b.HasOne(StringTable.bcoh(2519108), StringTable.bcoh(2519091)).WithMany().HasForeignKey(StringTable.bcoh(2519052)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.bcoh(2519047), StringTable.bcoh(2519240)).WithMany(StringTable.bcoh(2519235)).HasForeignKey(StringTable.bcoh(2519213)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2519091));
                b.Navigation(StringTable.bcoh(2519240));
            });

            modelBuilder.Entity(StringTable.bcoh(2381434), b =>
            {
                b.HasOne(StringTable.bcoh(2519226), StringTable.bcoh(2519905)).WithMany(StringTable.bcoh(2519922)).HasForeignKey(StringTable.bcoh(2519898)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.bcoh(2519853), StringTable.bcoh(2519836)).WithMany(StringTable.bcoh(2519922)).HasForeignKey(StringTable.bcoh(2519829)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.bcoh(2520032), StringTable.bcoh(2519987)).WithMany(StringTable.bcoh(2519922)).HasForeignKey(StringTable.bcoh(2519937)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2519905));
                b.Navigation(StringTable.bcoh(2519836));
                b.Navigation(StringTable.bcoh(2519987));
            });

            modelBuilder.Entity(StringTable.bcoh(2380032), b =>
            {
                b.HasOne(StringTable.bcoh(2522333), StringTable.bcoh(2522241)).WithMany(StringTable.bcoh(2522266)).HasForeignKey(StringTable.bcoh(2522990)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.bcoh(2523001), StringTable.bcoh(2522922)).WithMany(StringTable.bcoh(2522266)).HasForeignKey(StringTable.bcoh(2522917)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2522241));
                b.Navigation(StringTable.bcoh(2522922));
            });

            modelBuilder.Entity(StringTable.bcoh(2379855), b =>
            {
                b.HasOne(StringTable.bcoh(2523118), StringTable.bcoh(2523066)).WithMany(StringTable.bcoh(2523016)).HasForeignKey(StringTable.bcoh(2523032)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2523066));
            });

            modelBuilder.Entity(StringTable.bcoh(2379986), b =>
            {
                b.HasOne(StringTable.bcoh(2522728), StringTable.bcoh(2522680)).WithMany().HasForeignKey(StringTable.bcoh(2522685));
                b.Navigation(StringTable.bcoh(2522680));
            });

            modelBuilder.Entity(StringTable.bcoh(2383115), b =>
            {
                b.HasOne(StringTable.bcoh(2522676), null).WithMany().HasForeignKey(StringTable.bcoh(2521143)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(2383347), b =>
            {
                b.HasOne(StringTable.bcoh(2521301), null).WithMany().HasForeignKey(StringTable.bcoh(2521977)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(2383234), b =>
            {
                b.HasOne(StringTable.bcoh(2521968), null).WithMany().HasForeignKey(StringTable.bcoh(2521857)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(2383052), b =>
            {
                b.HasOne(StringTable.bcoh(2521880), null).WithMany().HasForeignKey(StringTable.bcoh(2522099)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.bcoh(2522058), null).WithMany().HasForeignKey(StringTable.bcoh(2522032)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(2383744), b =>
            {
                b.HasOne(StringTable.bcoh(2522039), null).WithMany().HasForeignKey(StringTable.bcoh(2521712)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(2383451), b =>
            {
                b.HasOne(StringTable.bcoh(2516296), StringTable.bcoh(2516910)).WithMany().HasForeignKey(StringTable.bcoh(2516912)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2516910));
            });

            modelBuilder.Entity(StringTable.bcoh(2383362), b =>
            {
                // One-to-one that cascades but is not required: the foreign key may be null
                // (1972), and the row survives with no parent.
                b.HasOne(StringTable.bcoh(2516868), StringTable.bcoh(2516573)).WithOne(StringTable.bcoh(2516523)).HasForeignKey(StringTable.bcoh(2516515), StringTable.bcoh(2516499)).OnDelete(DeleteBehavior.Cascade);
                b.Navigation(StringTable.bcoh(2516573));
            });

            modelBuilder.Entity(StringTable.bcoh(2382185), b =>
            {
                // Optional reference with the default delete rule, next to a required cascading
                // one; only the second parent's deletion removes these rows.
                b.HasOne(StringTable.bcoh(2516707), StringTable.bcoh(2516649)).WithMany().HasForeignKey(StringTable.bcoh(2516610));
                b.HasOne(StringTable.bcoh(2516628), StringTable.bcoh(2515289)).WithMany().HasForeignKey(StringTable.bcoh(2515232)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2516649));
                b.Navigation(StringTable.bcoh(2515289));
            });

            modelBuilder.Entity(StringTable.bcoh(2382175), b =>
            {
                b.HasOne(StringTable.bcoh(2515198), StringTable.bcoh(2515133)).WithOne(StringTable.bcoh(2515807)).HasForeignKey(StringTable.bcoh(2515750), StringTable.bcoh(2515900)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2515133));
            });

            modelBuilder.Entity(StringTable.bcoh(2382110), b =>
            {
                b.HasOne(StringTable.bcoh(2515580), StringTable.bcoh(2518871)).WithMany(StringTable.bcoh(2518643)).HasForeignKey(StringTable.bcoh(2517473)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2518871));
            });

            modelBuilder.Entity(StringTable.bcoh(2382059), b =>
            {
                b.HasOne(StringTable.bcoh(2517449), StringTable.bcoh(2517439)).WithMany().HasForeignKey(StringTable.bcoh(2517402));
                b.HasOne(StringTable.bcoh(2517100), StringTable.bcoh(2517078)).WithMany().HasForeignKey(StringTable.bcoh(2518015)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2517439));
                b.Navigation(StringTable.bcoh(2517078));
            });

            modelBuilder.Entity(StringTable.bcoh(2382036), b =>
            {
                b.HasOne(StringTable.bcoh(2517967), StringTable.bcoh(2517914)).WithMany().HasForeignKey(StringTable.bcoh(2594154)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2517914));
            });

            modelBuilder.Entity(StringTable.bcoh(2381978), b =>
            {
                b.HasOne(StringTable.bcoh(2594160), StringTable.bcoh(2594078)).WithMany().HasForeignKey(StringTable.bcoh(2594281)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2594078));
            });

            modelBuilder.Entity(StringTable.bcoh(2382682), b =>
            {
                b.HasOne(StringTable.bcoh(2593961), StringTable.bcoh(2594638)).WithMany().HasForeignKey(StringTable.bcoh(2594655)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2594638));
            });

            // Final section: collection navigations on the principal side. Each name must match an
            // inverse given in a WithMany or WithOne above, and they are configured here because
            // every relationship now exists.
            modelBuilder.Entity(StringTable.bcoh(2368644), b =>
            {
                b.Navigation(StringTable.bcoh(2594594));
            });

            modelBuilder.Entity(StringTable.bcoh(2369478), b =>
            {
                b.Navigation(StringTable.bcoh(2594612));
            });

            modelBuilder.Entity(StringTable.bcoh(2369102), b =>
            {
                b.Navigation(StringTable.bcoh(2594585));
            });

            modelBuilder.Entity(StringTable.bcoh(2369085), b =>
            {
                b.Navigation(StringTable.bcoh(2592997));
            });

            modelBuilder.Entity(StringTable.bcoh(2369256), b =>
            {
                b.Navigation(StringTable.bcoh(2593019));
                b.Navigation(StringTable.bcoh(2593011));
            });

            modelBuilder.Entity(StringTable.bcoh(2367917), b =>
            {
                b.Navigation(StringTable.bcoh(2592969));
                b.Navigation(StringTable.bcoh(2592903));
                b.Navigation(StringTable.bcoh(2593632));
            });

            modelBuilder.Entity(StringTable.bcoh(2368444), b =>
            {
                b.Navigation(StringTable.bcoh(2593594));
                b.Navigation(StringTable.bcoh(2593767));
                b.Navigation(StringTable.bcoh(2593739));
                b.Navigation(StringTable.bcoh(2593676));
            });

            modelBuilder.Entity(StringTable.bcoh(2368407), b =>
            {
                b.Navigation(StringTable.bcoh(2593669));
            });

            modelBuilder.Entity(StringTable.bcoh(2370663), b =>
            {
                b.Navigation(StringTable.bcoh(2593430));
                b.Navigation(StringTable.bcoh(2596196));
                b.Navigation(StringTable.bcoh(2596214));
                b.Navigation(StringTable.bcoh(2596164));
                b.Navigation(StringTable.bcoh(2596242));
                b.Navigation(StringTable.bcoh(2595940));
                b.Navigation(StringTable.bcoh(2596782));
            });

            // This principal is the parent of many of the tables above; each line registers one of
            // its collection navigations.
            modelBuilder.Entity(StringTable.bcoh(2370585), b =>
            {
                b.Navigation(StringTable.bcoh(2596786));
                b.Navigation(StringTable.bcoh(2596741));
                b.Navigation(StringTable.bcoh(2596458));
                b.Navigation(StringTable.bcoh(2595616));
                b.Navigation(StringTable.bcoh(2595575));
                b.Navigation(StringTable.bcoh(2595549));
                b.Navigation(StringTable.bcoh(2595519));
                b.Navigation(StringTable.bcoh(2595473));
                b.Navigation(StringTable.bcoh(2590027));
                b.Navigation(StringTable.bcoh(2589999));
                b.Navigation(StringTable.bcoh(2589957));
                b.Navigation(StringTable.bcoh(2590188));
                b.Navigation(StringTable.bcoh(2590182));
                b.Navigation(StringTable.bcoh(2590194));
            });

            modelBuilder.Entity(StringTable.bcoh(2370437), b =>
            {
                b.Navigation(StringTable.bcoh(2590146));
                b.Navigation(StringTable.bcoh(2590169));
            });

            modelBuilder.Entity(StringTable.bcoh(2370194), b =>
            {
                b.Navigation(StringTable.bcoh(2590175));
                b.Navigation(StringTable.bcoh(2590113));
                b.Navigation(StringTable.bcoh(2590600));
                b.Navigation(StringTable.bcoh(2590608));
            });

            modelBuilder.Entity(StringTable.bcoh(2381730), b =>
            {
                b.Navigation(StringTable.bcoh(2590308));
            });
        }
    }
}
