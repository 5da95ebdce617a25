using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    public partial class userTasksCascadeDeleteOnTimespanDelete : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(StringTable.Get(2724146), StringTable.Get(2724097))
                .HasAnnotation(StringTable.Get(2724103), 63);

            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.Get(2724326));
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            modelBuilder.Entity(StringTable.Get(2724336), b =>
                {
                    b.Property<int>(StringTable.Get(2721758))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2721745));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2721758)));

                    b.Property<bool>(StringTable.Get(2721705))
                        .HasColumnType(StringTable.Get(2721699));

                    b.Property<bool>(StringTable.Get(2721723))
                        .HasColumnType(StringTable.Get(2721699));

                    b.Property<bool>(StringTable.Get(2721715))
                        .HasColumnType(StringTable.Get(2721699));

                    b.Property<Guid>(StringTable.Get(2721677))
                        .HasColumnType(StringTable.Get(2721670));

                    b.Property<string>(StringTable.Get(2721691))
                        .HasColumnType(StringTable.Get(2721686));

                    b.Property<Guid>(StringTable.Get(2721387))
                        .HasColumnType(StringTable.Get(2721670));

                    b.Property<Guid>(StringTable.Get(2721378))
                        .HasColumnType(StringTable.Get(2721670));

                    b.HasKey(StringTable.Get(2721758));

                    b.ToTable(StringTable.Get(2721401));
                });

            modelBuilder.Entity(StringTable.Get(2724258), b =>
                {
                    b.Property<Guid>(StringTable.Get(2721398))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2721353));

                    b.Property<bool>(StringTable.Get(2721358))
                        .HasColumnType(StringTable.Get(2721371));

                    b.Property<string>(StringTable.Get(2721363))
                        .HasColumnType(StringTable.Get(2721323));

                    b.Property<int>(StringTable.Get(2721312))
                        .HasColumnType(StringTable.Get(2721336));

                    b.Property<string>(StringTable.Get(2721328))
                        .HasColumnType(StringTable.Get(2721323));

                    b.Property<Guid>(StringTable.Get(2721290))
                        .HasColumnType(StringTable.Get(2721353));

                    b.Property<string>(StringTable.Get(2721285))
                        .HasColumnType(StringTable.Get(2721323));

                    b.Property<string>(StringTable.Get(2721303))
                        .HasColumnType(StringTable.Get(2721323));

                    b.Property<string>(StringTable.Get(2721516))
                        .HasColumnType(StringTable.Get(2721323));

                    b.Property<string>(StringTable.Get(2721506))
                        .HasColumnType(StringTable.Get(2721323));

                    b.Property<int>(StringTable.Get(2721528))
                        .HasColumnType(StringTable.Get(2721336));

                    b.HasKey(StringTable.Get(2721398));

                    b.HasIndex(StringTable.Get(2721290));

                    b.ToTable(StringTable.Get(2721535));
                });

            modelBuilder.Entity(StringTable.Get(2724245), b =>
                {
                    b.Property<int>(StringTable.Get(2721485))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2721472));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2721485)));

                    b.Property<Guid>(StringTable.Get(2721496))
                        .HasColumnType(StringTable.Get(2721495));

                    b.Property<string>(StringTable.Get(2721452))
                        .HasColumnType(StringTable.Get(2721441));

                    b.Property<string>(StringTable.Get(2721446))
                        .HasColumnType(StringTable.Get(2721441));

                    b.HasKey(StringTable.Get(2721485));

                    b.HasIndex(StringTable.Get(2721496));

                    b.ToTable(StringTable.Get(2721467));
                });

            modelBuilder.Entity(StringTable.Get(2723932), b =>
                {
                    b.Property<string>(StringTable.Get(2721421))
                        .HasColumnType(StringTable.Get(2721433));

                    b.Property<Guid>(StringTable.Get(2721438))
                        .HasColumnType(StringTable.Get(2720099));

                    b.Property<DateTime>(StringTable.Get(2720120))
                        .HasColumnType(StringTable.Get(2720073));

                    b.Property<string>(StringTable.Get(2720085))
                        .HasColumnType(StringTable.Get(2721433));

                    b.HasKey(StringTable.Get(2721421));

                    b.ToTable(StringTable.Get(2720034));

                    b.HasData(
                        new SettingRecord<string, Guid, DateTime, string>(
                            StringTable.Get(2720054),
                            new Guid(StringTable.Get(2720004)),
                            new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            StringTable.Get(2720249)));
                });

            modelBuilder.Entity(StringTable.Get(2723845), b =>
                {
                    b.Property<string>(StringTable.Get(2720223))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<int>(StringTable.Get(2720215))
                        .HasColumnType(StringTable.Get(2720185));

                    b.Property<string>(StringTable.Get(2720177))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<DateTime>(StringTable.Get(2720143))
                        .HasColumnType(StringTable.Get(2720149));

                    b.Property<string>(StringTable.Get(2719857))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<int?>(StringTable.Get(2719819))
                        .HasColumnType(StringTable.Get(2720185));

                    b.Property<string>(StringTable.Get(2719810))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<int?>(StringTable.Get(2719827))
                        .HasColumnType(StringTable.Get(2720185));

                    b.Property<DateTime>(StringTable.Get(2719789))
                        .HasColumnType(StringTable.Get(2720149));

                    b.Property<DateTime>(StringTable.Get(2719802))
                        .HasColumnType(StringTable.Get(2720149));

                    b.Property<string>(StringTable.Get(2719797))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2719745))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2719751));

                    b.Property<bool>(StringTable.Get(2719982))
                        .HasColumnType(StringTable.Get(2719997));

                    b.Property<string>(StringTable.Get(2719989))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2719950))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2719960))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2719965))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2719956))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2719914))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<bool>(StringTable.Get(2719906))
                        .HasColumnType(StringTable.Get(2719997));

                    b.Property<bool>(StringTable.Get(2719932))
                        .HasColumnType(StringTable.Get(2719997));

                    b.Property<string>(StringTable.Get(2719923))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2719884))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2719877))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<bool>(StringTable.Get(2719902))
                        .HasColumnType(StringTable.Get(2719997));

                    b.Property<DateTimeOffset?>(StringTable.Get(2720621))
                        .HasColumnType(StringTable.Get(2720632));

                    b.Property<string>(StringTable.Get(2720577))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2719751));

                    b.Property<string>(StringTable.Get(2720593))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2719751));

                    b.Property<string>(StringTable.Get(2720548))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2720561))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<bool>(StringTable.Get(2720525))
                        .HasColumnType(StringTable.Get(2719997));

                    b.Property<string>(StringTable.Get(2720530))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2720748))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2720762))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<int?>(StringTable.Get(2720755))
                        .HasColumnType(StringTable.Get(2720185));

                    b.Property<string>(StringTable.Get(2720716))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2720711))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2720725))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2720674))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2720678))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2720700))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2720691))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<bool>(StringTable.Get(2720651))
                        .HasColumnType(StringTable.Get(2719997));

                    b.Property<string>(StringTable.Get(2720668))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2720363))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2719751));

                    b.Property<string>(StringTable.Get(2720356))
                        .HasColumnType(StringTable.Get(2720210));

                    b.Property<string>(StringTable.Get(2720359))
                        .HasColumnType(StringTable.Get(2720210));

                    b.HasKey(StringTable.Get(2720223));

                    b.HasIndex(StringTable.Get(2719819));

                    b.HasIndex(StringTable.Get(2719827));

                    b.HasIndex(StringTable.Get(2720577))
                        .HasDatabaseName(StringTable.Get(2720383));

                    b.HasIndex(StringTable.Get(2720593))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(2720330));

                    b.HasIndex(StringTable.Get(2720755));

                    b.ToTable(StringTable.Get(2720344), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(2724043), b =>
                {
                    b.Property<int>(StringTable.Get(2720340))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2720343));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2720340)));

                    b.Property<string>(StringTable.Get(2720303))
                        .HasColumnType(StringTable.Get(2720315));

                    b.Property<string>(StringTable.Get(2720304))
                        .HasColumnType(StringTable.Get(2720315));

                    b.Property<bool>(StringTable.Get(2720310))
                        .HasColumnType(StringTable.Get(2720271));

                    b.Property<string>(StringTable.Get(2720263))
                        .HasColumnType(StringTable.Get(2720315));

                    b.Property<bool>(StringTable.Get(2720284))
                        .HasColumnType(StringTable.Get(2720271));

                    b.HasKey(StringTable.Get(2720340));

                    b.ToTable(StringTable.Get(2720491));
                });

            modelBuilder.Entity(StringTable.Get(2724026), b =>
                {
                    b.Property<int>(StringTable.Get(2720486))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2720505));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2720486)));

                    b.Property<bool>(StringTable.Get(2720497))
                        .HasColumnType(StringTable.Get(2720459));

                    b.Property<string>(StringTable.Get(2720451))
                        .HasColumnType(StringTable.Get(2720472));

                    b.Property<int>(StringTable.Get(2720477))
                        .HasColumnType(StringTable.Get(2720505));

                    b.HasKey(StringTable.Get(2720486));

                    b.HasIndex(StringTable.Get(2720477));

                    b.ToTable(StringTable.Get(2720470));
                });

            modelBuilder.Entity(StringTable.Get(2723989), b =>
                {
                    b.Property<int>(StringTable.Get(2720429))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2720416));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2720429)));

                    b.Property<bool>(StringTable.Get(2720440))
                        .HasColumnType(StringTable.Get(2720437));

                    b.Property<string>(StringTable.Get(2720397))
                        .HasColumnType(StringTable.Get(2720386));

                    b.HasKey(StringTable.Get(2720429));

                    b.ToTable(StringTable.Get(2720391));
                });

            modelBuilder.Entity(StringTable.Get(2724675), b =>
                {
                    b.Property<int>(StringTable.Get(2720401))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2720404));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2720401)));

                    b.Property<int>(StringTable.Get(2723180))
                        .HasColumnType(StringTable.Get(2720404));

                    b.Property<string>(StringTable.Get(2723171))
                        .HasColumnType(StringTable.Get(2723195));

                    b.Property<string>(StringTable.Get(2723184))
                        .HasColumnType(StringTable.Get(2723195));

                    b.Property<DateTime>(StringTable.Get(2723150))
                        .HasColumnType(StringTable.Get(2723163));

                    b.Property<string>(StringTable.Get(2723111))
                        .HasColumnType(StringTable.Get(2723195));

                    b.Property<bool>(StringTable.Get(2723123))
                        .HasColumnType(StringTable.Get(2723084));

                    b.Property<bool>(StringTable.Get(2723076))
                        .HasColumnType(StringTable.Get(2723084));

                    b.Property<bool>(StringTable.Get(2723088))
                        .HasColumnType(StringTable.Get(2723084));

                    b.Property<string>(StringTable.Get(2723308))
                        .HasColumnType(StringTable.Get(2723195));

                    b.Property<int>(StringTable.Get(2723301))
                        .HasColumnType(StringTable.Get(2720404));

                    b.Property<string>(StringTable.Get(2723326))
                        .HasColumnType(StringTable.Get(2723195));

                    b.Property<DateTime>(StringTable.Get(2723319))
                        .HasColumnType(StringTable.Get(2723163));

                    b.Property<string>(StringTable.Get(2723288))
                        .HasColumnType(StringTable.Get(2723195));

                    b.Property<string>(StringTable.Get(2723287))
                        .HasColumnType(StringTable.Get(2723195));

                    b.Property<int>(StringTable.Get(2723244))
                        .HasColumnType(StringTable.Get(2720404));

                    b.Property<string>(StringTable.Get(2723236))
                        .HasColumnType(StringTable.Get(2723195));

                    b.Property<string>(StringTable.Get(2723258))
                        .HasColumnType(StringTable.Get(2723195));

                    b.Property<string>(StringTable.Get(2723248))
                        .HasColumnType(StringTable.Get(2723195));

                    b.HasKey(StringTable.Get(2720401));

                    b.ToTable(StringTable.Get(2723252));
                });

            modelBuilder.Entity(StringTable.Get(2724660), b =>
                {
                    b.Property<int>(StringTable.Get(2723200))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2723203));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2723200)));

                    b.Property<int>(StringTable.Get(2723227))
                        .HasColumnType(StringTable.Get(2723203));

                    b.Property<int>(StringTable.Get(2723221))
                        .HasColumnType(StringTable.Get(2723203));

                    b.Property<string>(StringTable.Get(2722927))
                        .HasColumnType(StringTable.Get(2722939));

                    b.Property<bool>(StringTable.Get(2722928))
                        .HasColumnType(StringTable.Get(2722891));

                    b.Property<int>(StringTable.Get(2722883))
                        .HasColumnType(StringTable.Get(2723203));

                    b.Property<string>(StringTable.Get(2722896))
                        .HasColumnType(StringTable.Get(2722939));

                    b.HasKey(StringTable.Get(2723200));

                    b.HasIndex(StringTable.Get(2722883));

                    b.ToTable(StringTable.Get(2722857));
                });

            modelBuilder.Entity(StringTable.Get(2724863), b =>
                {
                    b.Property<int>(StringTable.Get(2722878))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2722865));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2722878)));

                    b.Property<string>(StringTable.Get(2722825))
                        .HasColumnType(StringTable.Get(2722818));

                    b.Property<string>(StringTable.Get(2722823))
                        .HasColumnType(StringTable.Get(2722818));

                    b.Property<int>(StringTable.Get(2722844))
                        .HasColumnType(StringTable.Get(2722865));

                    b.Property<int>(StringTable.Get(2722836))
                        .HasColumnType(StringTable.Get(2722865));

                    b.HasKey(StringTable.Get(2722878));

                    b.ToTable(StringTable.Get(2723049));
                });

            modelBuilder.Entity(StringTable.Get(2724771), b =>
                {
                    b.Property<Guid>(StringTable.Get(2723043))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2723046));

                    b.Property<Guid>(StringTable.Get(2723067))
                        .HasColumnType(StringTable.Get(2723046));

                    b.Property<int>(StringTable.Get(2723022))
                        .HasColumnType(StringTable.Get(2723014));

                    b.Property<string>(StringTable.Get(2723038))
                        .HasColumnType(StringTable.Get(2723027));

                    b.HasKey(StringTable.Get(2723043));

                    b.HasIndex(StringTable.Get(2723067));

                    b.ToTable(StringTable.Get(2722984));
                });

            modelBuilder.Entity(StringTable.Get(2724462), b =>
                {
                    b.Property<Guid>(StringTable.Get(2723006))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2722993));

                    b.Property<string>(StringTable.Get(2722998))
                        .HasColumnType(StringTable.Get(2722949));

                    b.Property<string>(StringTable.Get(2722970))
                        .HasColumnType(StringTable.Get(2722949));

                    b.Property<string>(StringTable.Get(2722964))
                        .HasColumnType(StringTable.Get(2722949));

                    b.Property<string>(StringTable.Get(2723694))
                        .HasColumnType(StringTable.Get(2722949));

                    b.Property<int>(StringTable.Get(2723706))
                        .HasColumnType(StringTable.Get(2723698));

                    b.Property<Guid>(StringTable.Get(2723658))
                        .HasColumnType(StringTable.Get(2722993));

                    b.Property<string>(StringTable.Get(2723675))
                        .HasColumnType(StringTable.Get(2722949));

                    b.Property<string>(StringTable.Get(2723664))
                        .HasColumnType(StringTable.Get(2722949));

                    b.HasKey(StringTable.Get(2723006));

                    b.HasIndex(StringTable.Get(2723658));

                    b.ToTable(StringTable.Get(2723669));
                });

            modelBuilder.Entity(StringTable.Get(2724437), b =>
                {
                    b.Property<Guid>(StringTable.Get(2723623))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2723642));

                    b.Property<DateTime>(StringTable.Get(2723647))
                        .HasColumnType(StringTable.Get(2723596));

                    b.Property<string>(StringTable.Get(2723816))
                        .HasColumnType(StringTable.Get(2723812));

                    b.Property<Guid>(StringTable.Get(2723833))
                        .HasColumnType(StringTable.Get(2723642));

                    b.Property<string>(StringTable.Get(2723790))
                        .HasColumnType(StringTable.Get(2723812));

                    b.Property<string>(StringTable.Get(2723779))
                        .HasColumnType(StringTable.Get(2723812));

                    b.Property<Guid>(StringTable.Get(2723803))
                        .HasColumnType(StringTable.Get(2723642));

                    b.Property<Guid>(StringTable.Get(2723796))
                        .HasColumnType(StringTable.Get(2723642));

                    b.Property<DateTime>(StringTable.Get(2723748))
                        .HasColumnType(StringTable.Get(2723596));

                    b.Property<Guid>(StringTable.Get(2723775))
                        .HasColumnType(StringTable.Get(2723642));

                    b.HasKey(StringTable.Get(2723623));

                    b.ToTable(StringTable.Get(2723766));
                });

            modelBuilder.Entity(StringTable.Get(2724354), b =>
                {
                    b.Property<Guid>(StringTable.Get(2723726))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2723736));

                    b.Property<byte[]>(StringTable.Get(2723741))
                        .HasColumnType(StringTable.Get(2723435));

                    b.Property<bool>(StringTable.Get(2723425))
                        .HasColumnType(StringTable.Get(2723448));

                    b.Property<DateTime>(StringTable.Get(2723440))
                        .HasColumnType(StringTable.Get(2723405));

                    b.Property<string>(StringTable.Get(2723369))
                        .HasColumnType(StringTable.Get(2723361));

                    b.Property<string>(StringTable.Get(2723366))
                        .HasColumnType(StringTable.Get(2723361));

                    b.Property<DateTime>(StringTable.Get(2723388))
                        .HasColumnType(StringTable.Get(2723405));

                    b.Property<DateTime>(StringTable.Get(2723380))
                        .HasColumnType(StringTable.Get(2723405));

                    b.Property<string>(StringTable.Get(2723342))
                        .HasColumnType(StringTable.Get(2723361));

                    b.HasKey(StringTable.Get(2723726));

                    b.ToTable(StringTable.Get(2723331));
                });

            modelBuilder.Entity(StringTable.Get(2724592), b =>
                {
                    b.Property<long>(StringTable.Get(2723356))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2723359));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.Get(2723356)));

                    b.Property<int>(StringTable.Get(2723350))
                        .HasColumnType(StringTable.Get(2723552));

                    b.Property<string>(StringTable.Get(2723576))
                        .HasColumnType(StringTable.Get(2723579));

                    b.Property<bool>(StringTable.Get(2723568))
                        .HasColumnType(StringTable.Get(2723532));

                    b.Property<DateTime>(StringTable.Get(2723524))
                        .HasColumnType(StringTable.Get(2723549));

                    b.Property<string>(StringTable.Get(2723513))
                        .HasColumnType(StringTable.Get(2723579));

                    b.Property<string>(StringTable.Get(2723519))
                        .HasColumnType(StringTable.Get(2723579));

                    b.Property<string>(StringTable.Get(2723511))
                        .HasColumnType(StringTable.Get(2723579));

                    b.Property<string>(StringTable.Get(2723467))
                        .HasColumnType(StringTable.Get(2723579));

                    b.HasKey(StringTable.Get(2723356));

                    b.ToTable(StringTable.Get(2723461));
                });

            modelBuilder.Entity(StringTable.Get(2724527), b =>
                {
                    b.Property<int>(StringTable.Get(2723481))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2723484));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2723481)));

                    b.Property<string>(StringTable.Get(2723476))
                        .HasColumnType(StringTable.Get(2722153));

                    b.Property<DateTime>(StringTable.Get(2722158))
                        .HasColumnType(StringTable.Get(2722150));

                    b.Property<string>(StringTable.Get(2722114))
                        .HasColumnType(StringTable.Get(2722153));

                    b.Property<string>(StringTable.Get(2722136))
                        .HasColumnType(StringTable.Get(2722153));

                    b.HasKey(StringTable.Get(2723481));

                    b.ToTable(StringTable.Get(2722143));
                });

            modelBuilder.Entity(StringTable.Get(2727276), b =>
                {
                    b.Property<int>(StringTable.Get(2722087))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2722106));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2722087)));

                    b.Property<string>(StringTable.Get(2722098))
                        .HasColumnType(StringTable.Get(2722063));

                    b.Property<string>(StringTable.Get(2722052))
                        .HasColumnType(StringTable.Get(2722063));

                    b.Property<DateTime>(StringTable.Get(2722076))
                        .HasColumnType(StringTable.Get(2722070));

                    b.Property<string>(StringTable.Get(2722290))
                        .HasColumnType(StringTable.Get(2722063));

                    b.Property<bool>(StringTable.Get(2722240))
                        .HasColumnType(StringTable.Get(2722258));

                    b.Property<bool>(StringTable.Get(2722218))
                        .HasColumnType(StringTable.Get(2722258));

                    b.Property<string>(StringTable.Get(2722214))
                        .HasColumnType(StringTable.Get(2722063));

                    b.Property<string>(StringTable.Get(2722186))
                        .HasColumnType(StringTable.Get(2722063));

                    b.Property<DateTime>(StringTable.Get(2722205))
                        .HasColumnType(StringTable.Get(2722070));

                    b.Property<DateTime>(StringTable.Get(2721902))
                        .HasColumnType(StringTable.Get(2722070));

                    b.Property<string>(StringTable.Get(2721914))
                        .HasColumnType(StringTable.Get(2722063));

                    b.Property<int>(StringTable.Get(2721904))
                        .HasColumnType(StringTable.Get(2722106));

                    b.HasKey(StringTable.Get(2722087));

                    b.ToTable(StringTable.Get(2721867));
                });

            modelBuilder.Entity(StringTable.Get(2727239), b =>
                {
                    b.Property<int>(StringTable.Get(2721856))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2721859));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2721856)));

                    b.Property<string>(StringTable.Get(2721883))
                        .HasColumnType(StringTable.Get(2721872));

                    b.HasKey(StringTable.Get(2721856));

                    b.ToTable(StringTable.Get(2721877));
                });

            modelBuilder.Entity(StringTable.Get(2727178), b =>
                {
                    b.Property<int>(StringTable.Get(2721828))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2721831));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2721828)));

                    b.Property<string>(StringTable.Get(2721855))
                        .HasColumnType(StringTable.Get(2721792));

                    b.Property<string>(StringTable.Get(2721797))
                        .HasColumnType(StringTable.Get(2721792));

                    b.Property<int>(StringTable.Get(2721810))
                        .HasColumnType(StringTable.Get(2721831));

                    b.Property<int>(StringTable.Get(2722025))
                        .HasColumnType(StringTable.Get(2721831));

                    b.HasKey(StringTable.Get(2721828));

                    b.HasIndex(StringTable.Get(2721810));

                    b.ToTable(StringTable.Get(2722017));
                });

            modelBuilder.Entity(StringTable.Get(2727421), b =>
                {
                    b.Property<int>(StringTable.Get(2722047))
                        .HasColumnType(StringTable.Get(2722038));

                    b.Property<int>(StringTable.Get(2721998))
                        .HasColumnType(StringTable.Get(2722038));

                    b.HasKey(StringTable.Get(2722047), StringTable.Get(2721998));

                    b.HasIndex(StringTable.Get(2721998));

                    b.ToTable(StringTable.Get(2722013));
                });

            modelBuilder.Entity(StringTable.Get(2727333), b =>
                {
                    b.Property<int>(StringTable.Get(2721967))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2721954));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2721967)));

                    b.Property<string>(StringTable.Get(2721978))
                        .HasColumnType(StringTable.Get(2721928));

                    b.Property<int>(StringTable.Get(2721933))
                        .HasColumnType(StringTable.Get(2721954));

                    b.Property<int>(StringTable.Get(2721924))
                        .HasColumnType(StringTable.Get(2721954));

                    b.HasKey(StringTable.Get(2721967));

                    b.HasIndex(StringTable.Get(2721933));

                    b.ToTable(StringTable.Get(2721948));
                });

            modelBuilder.Entity(StringTable.Get(2727319), b =>
                {
                    b.Property<int>(StringTable.Get(2722665))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2722668));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2722665)));

                    b.Property<int>(StringTable.Get(2722660))
                        .HasColumnType(StringTable.Get(2722668));

                    b.Property<string>(StringTable.Get(2722683))
                        .HasColumnType(StringTable.Get(2722675));

                    b.HasKey(StringTable.Get(2722665));

                    b.HasIndex(StringTable.Get(2722660));

                    b.ToTable(StringTable.Get(2722632));
                });

            modelBuilder.Entity(StringTable.Get(2726982), b =>
                {
                    b.Property<int>(StringTable.Get(2722625))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2722628));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2722625)));

                    b.Property<string>(StringTable.Get(2722652))
                        .HasColumnType(StringTable.Get(2722641));

                    b.Property<string>(StringTable.Get(2722646))
                        .HasColumnType(StringTable.Get(2722641));

                    b.Property<DateTime>(StringTable.Get(2722596))
                        .HasColumnType(StringTable.Get(2722609));

                    b.Property<DateTime>(StringTable.Get(2722589))
                        .HasColumnType(StringTable.Get(2722609));

                    b.Property<string>(StringTable.Get(2722798))
                        .HasColumnType(StringTable.Get(2722641));

                    b.Property<string>(StringTable.Get(2722813))
                        .HasColumnType(StringTable.Get(2722641));

                    b.HasKey(StringTable.Get(2722625));

                    b.ToTable(StringTable.Get(2722802));
                });

            modelBuilder.Entity(StringTable.Get(2726922), b =>
                {
                    b.Property<Guid>(StringTable.Get(2722753))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2722756));

                    b.Property<bool>(StringTable.Get(2722777))
                        .HasColumnType(StringTable.Get(2722729));

                    b.Property<bool>(StringTable.Get(2722721))
                        .HasColumnType(StringTable.Get(2722729));

                    b.Property<string>(StringTable.Get(2722740))
                        .HasColumnType(StringTable.Get(2722691));

                    b.Property<int>(StringTable.Get(2722712))
                        .HasColumnType(StringTable.Get(2722717));

                    b.Property<string>(StringTable.Get(2722709))
                        .HasColumnType(StringTable.Get(2722691));

                    b.Property<string>(StringTable.Get(2722415))
                        .HasColumnType(StringTable.Get(2722691));

                    b.Property<bool>(StringTable.Get(2722425))
                        .HasColumnType(StringTable.Get(2722729));

                    b.Property<bool>(StringTable.Get(2722374))
                        .HasColumnType(StringTable.Get(2722729));

                    b.Property<bool>(StringTable.Get(2722391))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2722729))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.Get(2722343))
                        .HasColumnType(StringTable.Get(2722717));

                    b.Property<string>(StringTable.Get(2722359))
                        .HasColumnType(StringTable.Get(2722691));

                    b.Property<string>(StringTable.Get(2722319))
                        .HasColumnType(StringTable.Get(2722691));

                    b.Property<int>(StringTable.Get(2722331))
                        .HasColumnType(StringTable.Get(2722717));

                    b.Property<string>(StringTable.Get(2722539))
                        .HasColumnType(StringTable.Get(2722691));

                    b.Property<string>(StringTable.Get(2722531))
                        .HasColumnType(StringTable.Get(2722691));

                    b.Property<int>(StringTable.Get(2722548))
                        .HasColumnType(StringTable.Get(2722717));

                    b.Property<int>(StringTable.Get(2722508))
                        .HasColumnType(StringTable.Get(2722717));

                    b.Property<Guid>(StringTable.Get(2722499))
                        .HasColumnType(StringTable.Get(2722756));

                    b.Property<float>(StringTable.Get(2722515))
                        .HasColumnType(StringTable.Get(2722479));

                    b.Property<float>(StringTable.Get(2722468))
                        .HasColumnType(StringTable.Get(2722479));

                    b.Property<string>(StringTable.Get(2722493))
                        .HasColumnType(StringTable.Get(2722691));

                    b.Property<float>(StringTable.Get(2722442))
                        .HasColumnType(StringTable.Get(2722479));

                    b.Property<string>(StringTable.Get(2722435))
                        .HasColumnType(StringTable.Get(2722691));

                    b.Property<float>(StringTable.Get(2722448))
                        .HasColumnType(StringTable.Get(2722479));

                    b.Property<string>(StringTable.Get(2733418))
                        .HasColumnType(StringTable.Get(2722691));

                    b.Property<string>(StringTable.Get(2733423))
                        .HasColumnType(StringTable.Get(2722691));

                    b.Property<int>(StringTable.Get(2733412))
                        .HasColumnType(StringTable.Get(2722717));

                    b.Property<string>(StringTable.Get(2733415))
                        .HasColumnType(StringTable.Get(2722691));

                    b.Property<int>(StringTable.Get(2733436))
                        .HasColumnType(StringTable.Get(2722717));

                    b.HasKey(StringTable.Get(2722753));

                    b.HasIndex(StringTable.Get(2722499));

                    b.ToTable(StringTable.Get(2733427));
                });

            modelBuilder.Entity(StringTable.Get(2727161), b =>
                {
                    b.Property<int>(StringTable.Get(2733389))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2733376));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2733389)));

                    b.Property<string>(StringTable.Get(2733400))
                        .HasColumnType(StringTable.Get(2733405));

                    b.Property<string>(StringTable.Get(2733394))
                        .HasColumnType(StringTable.Get(2733405));

                    b.Property<Guid>(StringTable.Get(2733399))
                        .HasColumnType(StringTable.Get(2733346));

                    b.HasKey(StringTable.Get(2733389));

                    b.HasIndex(StringTable.Get(2733399));

                    b.ToTable(StringTable.Get(2733351));
                });

            modelBuilder.Entity(StringTable.Get(2727084), b =>
                {
                    b.Property<Guid>(StringTable.Get(2733365))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2733320));

                    b.Property<DateTime>(StringTable.Get(2733325))
                        .HasColumnType(StringTable.Get(2733338));

                    b.Property<string>(StringTable.Get(2733542))
                        .HasColumnType(StringTable.Get(2733554));

                    b.Property<bool>(StringTable.Get(2733559))
                        .HasColumnType(StringTable.Get(2733510));

                    b.Property<int?>(StringTable.Get(2733534))
                        .HasColumnType(StringTable.Get(2733527));

                    b.Property<int?>(StringTable.Get(2733487))
                        .HasColumnType(StringTable.Get(2733527));

                    b.Property<bool>(StringTable.Get(2733500))
                        .HasColumnType(StringTable.Get(2733510));

                    b.Property<DateTime?>(StringTable.Get(2733495))
                        .HasColumnType(StringTable.Get(2733338));

                    b.Property<DateTime>(StringTable.Get(2733441))
                        .HasColumnType(StringTable.Get(2733338));

                    b.Property<string>(StringTable.Get(2733458))
                        .HasColumnType(StringTable.Get(2733554));

                    b.Property<string>(StringTable.Get(2733165))
                        .HasColumnType(StringTable.Get(2733554));

                    b.Property<string>(StringTable.Get(2733178))
                        .HasColumnType(StringTable.Get(2733554));

                    b.Property<int>(StringTable.Get(2733175))
                        .HasColumnType(StringTable.Get(2733527));

                    b.Property<int>(StringTable.Get(2733126))
                        .HasColumnType(StringTable.Get(2733527));

                    b.Property<bool>(StringTable.Get(2733136))
                        .HasColumnType(StringTable.Get(2733510));

                    b.Property<DateTime>(StringTable.Get(2733103))
                        .HasColumnType(StringTable.Get(2733338));

                    b.Property<int>(StringTable.Get(2733117))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2733527))
                        .HasDefaultValue(0);

                    b.Property<DateTime?>(StringTable.Get(2733057))
                        .HasColumnType(StringTable.Get(2733338));

                    b.Property<int>(StringTable.Get(2733081))
                        .HasColumnType(StringTable.Get(2733527));

                    b.Property<string>(StringTable.Get(2733072))
                        .HasColumnType(StringTable.Get(2733554));

                    b.Property<string>(StringTable.Get(2733078))
                        .HasColumnType(StringTable.Get(2733554));

                    b.HasKey(StringTable.Get(2733365));

                    b.ToTable(StringTable.Get(2733291));
                });

            modelBuilder.Entity(StringTable.Get(2727056), b =>
                {
                    b.Property<int>(StringTable.Get(2733306))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2733309));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2733306)));

                    b.Property<string>(StringTable.Get(2733301))
                        .HasColumnType(StringTable.Get(2733252));

                    b.Property<Guid>(StringTable.Get(2733273))
                        .HasColumnType(StringTable.Get(2733225));

                    b.HasKey(StringTable.Get(2733306));

                    b.HasIndex(StringTable.Get(2733301));

                    b.HasIndex(StringTable.Get(2733273));

                    b.ToTable(StringTable.Get(2733230));
                });

            modelBuilder.Entity(StringTable.Get(2727775), b =>
                {
                    b.Property<int>(StringTable.Get(2733239))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2733194));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2733239)));

                    b.Property<int>(StringTable.Get(2733186))
                        .HasColumnType(StringTable.Get(2733194));

                    b.Property<bool>(StringTable.Get(2733214))
                        .HasColumnType(StringTable.Get(2733928));

                    b.Property<Guid>(StringTable.Get(2733920))
                        .HasColumnType(StringTable.Get(2733936));

                    b.Property<string>(StringTable.Get(2733941))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2733900));

                    b.HasKey(StringTable.Get(2733239));

                    b.HasAlternateKey(StringTable.Get(2733920), StringTable.Get(2733941), StringTable.Get(2733186));

                    b.HasIndex(StringTable.Get(2733941));

                    b.ToTable(StringTable.Get(2733889));
                });

            modelBuilder.Entity(StringTable.Get(2727706), b =>
                {
                    b.Property<int>(StringTable.Get(2733910))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2733865));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2733910)));

                    b.Property<int>(StringTable.Get(2733857))
                        .HasColumnType(StringTable.Get(2733865));

                    b.Property<Guid>(StringTable.Get(2733884))
                        .HasColumnType(StringTable.Get(2733836));

                    b.HasKey(StringTable.Get(2733910));

                    b.HasIndex(StringTable.Get(2733857));

                    b.HasIndex(StringTable.Get(2733884));

                    b.ToTable(StringTable.Get(2733825));
                });

            modelBuilder.Entity(StringTable.Get(2727896), b =>
                {
                    b.Property<int>(StringTable.Get(2734057))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2734060));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2734057)));

                    b.Property<string>(StringTable.Get(2734052))
                        .HasColumnType(StringTable.Get(2734079));

                    b.Property<string>(StringTable.Get(2734068))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2734079));

                    b.Property<Guid>(StringTable.Get(2734031))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2734047))
                        .HasDefaultValue(new Guid(StringTable.Get(2734036)));

                    b.Property<string>(StringTable.Get(2733961))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2734079));

                    b.Property<string>(StringTable.Get(2733976))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2734079));

                    b.Property<int>(StringTable.Get(2733970))
                        .HasColumnType(StringTable.Get(2734060));

                    b.Property<int>(StringTable.Get(2733673))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2734060))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.Get(2733668))
                        .HasColumnType(StringTable.Get(2734047));

                    b.Property<Guid>(StringTable.Get(2733695))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2734047))
                        .HasDefaultValue(new Guid(StringTable.Get(2734036)));

                    b.Property<Guid>(StringTable.Get(2733646))
                        .HasColumnType(StringTable.Get(2734047));

                    b.HasKey(StringTable.Get(2734057));

                    b.HasAlternateKey(StringTable.Get(2734068), StringTable.Get(2733668), StringTable.Get(2734031), StringTable.Get(2733961), StringTable.Get(2733976));

                    b.HasIndex(StringTable.Get(2733668));

                    b.ToTable(StringTable.Get(2733662));
                });

            modelBuilder.Entity(StringTable.Get(2727809), b =>
                {
                    b.Property<Guid>(StringTable.Get(2733652))
                        .HasColumnType(StringTable.Get(2733655));

                    b.Property<string>(StringTable.Get(2733612))
                        .HasColumnType(StringTable.Get(2733603));

                    b.Property<string>(StringTable.Get(2733624))
                        .HasColumnType(StringTable.Get(2733603));

                    b.Property<string>(StringTable.Get(2733616))
                        .HasColumnType(StringTable.Get(2733603));

                    b.Property<bool>(StringTable.Get(2733623))
                        .HasColumnType(StringTable.Get(2733584));

                    b.Property<bool>(StringTable.Get(2733800))
                        .HasColumnType(StringTable.Get(2733584));

                    b.Property<bool>(StringTable.Get(2733809))
                        .HasColumnType(StringTable.Get(2733584));

                    b.Property<string>(StringTable.Get(2733776))
                        .HasColumnType(StringTable.Get(2733603));

                    b.HasKey(StringTable.Get(2733652));

                    b.ToTable(StringTable.Get(2733736));
                });

            modelBuilder.Entity(StringTable.Get(2727513), b =>
                {
                    b.Property<Guid>(StringTable.Get(2733706))
                        .HasColumnType(StringTable.Get(2733709));

                    b.Property<int>(StringTable.Get(2733698))
                        .HasColumnType(StringTable.Get(2733713));

                    b.Property<bool>(StringTable.Get(2732393))
                        .HasColumnType(StringTable.Get(2732409));

                    b.Property<bool>(StringTable.Get(2732401))
                        .HasColumnType(StringTable.Get(2732409));

                    b.Property<bool>(StringTable.Get(2732367))
                        .HasColumnType(StringTable.Get(2732409));

                    b.Property<bool>(StringTable.Get(2732380))
                        .HasColumnType(StringTable.Get(2732409));

                    b.Property<bool>(StringTable.Get(2732375))
                        .HasColumnType(StringTable.Get(2732409));

                    b.Property<string>(StringTable.Get(2732345))
                        .HasColumnType(StringTable.Get(2732303));

                    b.Property<string>(StringTable.Get(2732292))
                        .HasColumnType(StringTable.Get(2732303));

                    b.Property<bool>(StringTable.Get(2732313))
                        .HasColumnType(StringTable.Get(2732409));

                    b.Property<string>(StringTable.Get(2732309))
                        .HasColumnType(StringTable.Get(2732303));

                    b.Property<int?>(StringTable.Get(2732538))
                        .HasColumnType(StringTable.Get(2733713));

                    b.Property<string>(StringTable.Get(2732491))
                        .HasColumnType(StringTable.Get(2732303));

                    b.Property<string>(StringTable.Get(2732485))
                        .HasColumnType(StringTable.Get(2732303));

                    b.Property<bool>(StringTable.Get(2732497))
                        .HasColumnType(StringTable.Get(2732409));

                    b.Property<bool>(StringTable.Get(2732469))
                        .HasColumnType(StringTable.Get(2732409));

                    b.Property<bool>(StringTable.Get(2732421))
                        .HasColumnType(StringTable.Get(2732409));

                    b.Property<string>(StringTable.Get(2732434))
                        .HasColumnType(StringTable.Get(2732303));

                    b.Property<TimeSpan?>(StringTable.Get(2732135))
                        .HasColumnType(StringTable.Get(2732105));

                    b.Property<int>(StringTable.Get(2732098))
                        .HasColumnType(StringTable.Get(2733713));

                    b.Property<string>(StringTable.Get(2732073))
                        .HasColumnType(StringTable.Get(2732303));

                    b.Property<string>(StringTable.Get(2732071))
                        .HasColumnType(StringTable.Get(2732303));

                    b.Property<string>(StringTable.Get(2732046))
                        .HasColumnType(StringTable.Get(2732303));

                    b.Property<bool>(StringTable.Get(2732055))
                        .HasColumnType(StringTable.Get(2732409));

                    b.Property<bool>(StringTable.Get(2732283))
                        .HasColumnType(StringTable.Get(2732409));

                    b.Property<bool>(StringTable.Get(2732230))
                        .HasColumnType(StringTable.Get(2732409));

                    b.Property<bool>(StringTable.Get(2732201))
                        .HasColumnType(StringTable.Get(2732409));

                    b.Property<bool>(StringTable.Get(2732221))
                        .HasColumnType(StringTable.Get(2732409));

                    b.Property<bool>(StringTable.Get(2732167))
                        .HasColumnType(StringTable.Get(2732409));

                    b.Property<bool>(StringTable.Get(2732908))
                        .HasColumnType(StringTable.Get(2732409));

                    b.Property<string>(StringTable.Get(2732916))
                        .HasColumnType(StringTable.Get(2732303));

                    b.Property<bool>(StringTable.Get(2732873))
                        .HasColumnType(StringTable.Get(2732409));

                    b.Property<string>(StringTable.Get(2732891))
                        .HasColumnType(StringTable.Get(2732303));

                    b.Property<string>(StringTable.Get(2732885))
                        .HasColumnType(StringTable.Get(2732303));

                    b.Property<string>(StringTable.Get(2732836))
                        .HasColumnType(StringTable.Get(2732303));

                    b.Property<string>(StringTable.Get(2732861))
                        .HasColumnType(StringTable.Get(2732303));

                    b.HasKey(StringTable.Get(2733706));

                    b.ToTable(StringTable.Get(2732809));
                });

            modelBuilder.Entity(StringTable.Get(2727441), b =>
                {
                    b.Property<Guid>(StringTable.Get(2733035))
                        .HasColumnType(StringTable.Get(2733038));

                    b.Property<bool>(StringTable.Get(2733027))
                        .HasColumnType(StringTable.Get(2733041));

                    b.Property<string>(StringTable.Get(2733001))
                        .HasColumnType(StringTable.Get(2733020));

                    b.Property<int>(StringTable.Get(2733009))
                        .HasColumnType(StringTable.Get(2732971));

                    b.Property<bool>(StringTable.Get(2732963))
                        .HasColumnType(StringTable.Get(2733041));

                    b.Property<long>(StringTable.Get(2732937))
                        .HasColumnType(StringTable.Get(2732952));

                    b.Property<string>(StringTable.Get(2732959))
                        .HasColumnType(StringTable.Get(2733020));

                    b.Property<string>(StringTable.Get(2732648))
                        .HasColumnType(StringTable.Get(2733020));

                    b.Property<int>(StringTable.Get(2732658))
                        .HasColumnType(StringTable.Get(2732971));

                    b.HasKey(StringTable.Get(2733035));

                    b.ToTable(StringTable.Get(2732623));
                });

            modelBuilder.Entity(StringTable.Get(2727593), b =>
                {
                    b.Property<int>(StringTable.Get(2732577))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2732580));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2732577)));

                    b.Property<string>(StringTable.Get(2732604))
                        .HasColumnType(StringTable.Get(2732592));

                    b.Property<Guid>(StringTable.Get(2732597))
                        .HasColumnType(StringTable.Get(2732549));

                    b.HasKey(StringTable.Get(2732577));

                    b.HasIndex(StringTable.Get(2732597))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2732570));
                });

            modelBuilder.Entity(StringTable.Get(2727574), b =>
                {
                    b.Property<int>(StringTable.Get(2732770))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2732773));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2732770)));

                    b.Property<int>(StringTable.Get(2732797))
                        .HasColumnType(StringTable.Get(2732773));

                    b.Property<Guid>(StringTable.Get(2732787))
                        .HasColumnType(StringTable.Get(2732739));

                    b.Property<string>(StringTable.Get(2732760))
                        .HasColumnType(StringTable.Get(2732752));

                    b.HasKey(StringTable.Get(2732770));

                    b.HasIndex(StringTable.Get(2732787));

                    b.ToTable(StringTable.Get(2732757));
                });

            modelBuilder.Entity(StringTable.Get(2726238), b =>
                {
                    b.Property<int>(StringTable.Get(2732711))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2732730));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2732711)));

                    b.Property<DateTime?>(StringTable.Get(2732722))
                        .HasColumnType(StringTable.Get(2732682));

                    b.Property<Guid>(StringTable.Get(2732694))
                        .HasColumnType(StringTable.Get(2735462));

                    b.Property<DateTime?>(StringTable.Get(2735483))
                        .HasColumnType(StringTable.Get(2732682));

                    b.HasKey(StringTable.Get(2732711));

                    b.HasIndex(StringTable.Get(2732694));

                    b.ToTable(StringTable.Get(2735477));
                });

            modelBuilder.Entity(StringTable.Get(2726171), b =>
                {
                    b.Property<int>(StringTable.Get(2735452))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2735455));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2735452)));

                    b.Property<int>(StringTable.Get(2735447))
                        .HasColumnType(StringTable.Get(2735455));

                    b.Property<bool>(StringTable.Get(2735393))
                        .HasColumnType(StringTable.Get(2735423));

                    b.Property<string>(StringTable.Get(2735415))
                        .HasColumnType(StringTable.Get(2735372));

                    b.HasKey(StringTable.Get(2735452));

                    b.HasIndex(StringTable.Get(2735447));

                    b.ToTable(StringTable.Get(2735361));
                });

            modelBuilder.Entity(StringTable.Get(2726344), b =>
                {
                    b.Property<Guid>(StringTable.Get(2735385))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2735388));

                    b.Property<DateTime>(StringTable.Get(2735377))
                        .HasColumnType(StringTable.Get(2735598));

                    b.Property<string>(StringTable.Get(2735562))
                        .HasColumnType(StringTable.Get(2735558));

                    b.Property<string>(StringTable.Get(2735579))
                        .HasColumnType(StringTable.Get(2735558));

                    b.Property<Guid>(StringTable.Get(2735529))
                        .HasColumnType(StringTable.Get(2735388));

                    b.Property<Guid>(StringTable.Get(2735522))
                        .HasColumnType(StringTable.Get(2735388));

                    b.Property<string>(StringTable.Get(2735543))
                        .HasColumnType(StringTable.Get(2735558));

                    b.Property<string>(StringTable.Get(2735500))
                        .HasColumnType(StringTable.Get(2735558));

                    b.Property<string>(StringTable.Get(2735492))
                        .HasColumnType(StringTable.Get(2735558));

                    b.Property<string>(StringTable.Get(2735507))
                        .HasColumnType(StringTable.Get(2735558));

                    b.Property<string>(StringTable.Get(2735215))
                        .HasColumnType(StringTable.Get(2735558));

                    b.Property<DateTime>(StringTable.Get(2735224))
                        .HasColumnType(StringTable.Get(2735598));

                    b.Property<Guid>(StringTable.Get(2735219))
                        .HasColumnType(StringTable.Get(2735388));

                    b.Property<int>(StringTable.Get(2735178))
                        .HasColumnType(StringTable.Get(2735173));

                    b.HasKey(StringTable.Get(2735385));

                    b.HasIndex(StringTable.Get(2735529));

                    b.ToTable(StringTable.Get(2735197));
                });

            modelBuilder.Entity(StringTable.Get(2726309), b =>
                {
                    b.Property<int>(StringTable.Get(2735189))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2735144));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2735189)));

                    b.Property<string>(StringTable.Get(2735136))
                        .HasColumnType(StringTable.Get(2735141));

                    b.Property<int>(StringTable.Get(2735162))
                        .HasColumnType(StringTable.Get(2735144));

                    b.Property<string>(StringTable.Get(2735159))
                        .HasColumnType(StringTable.Get(2735141));

                    b.Property<string>(StringTable.Get(2735119))
                        .HasColumnType(StringTable.Get(2735141));

                    b.Property<DateTime>(StringTable.Get(2735109))
                        .HasColumnType(StringTable.Get(2735133));

                    b.Property<string>(StringTable.Get(2735353))
                        .HasColumnType(StringTable.Get(2735141));

                    b.Property<string>(StringTable.Get(2735351))
                        .HasColumnType(StringTable.Get(2735141));

                    b.Property<string>(StringTable.Get(2735296))
                        .HasColumnType(StringTable.Get(2735141));

                    b.Property<string>(StringTable.Get(2735322))
                        .HasColumnType(StringTable.Get(2735141));

                    b.Property<bool>(StringTable.Get(2735325))
                        .HasColumnType(StringTable.Get(2735318));

                    b.Property<string>(StringTable.Get(2735278))
                        .HasColumnType(StringTable.Get(2735141));

                    b.Property<string>(StringTable.Get(2735271))
                        .HasColumnType(StringTable.Get(2735141));

                    b.Property<Guid>(StringTable.Get(2735293))
                        .HasColumnType(StringTable.Get(2735245));

                    b.Property<string>(StringTable.Get(2735234))
                        .HasColumnType(StringTable.Get(2735141));

                    b.Property<DateTime?>(StringTable.Get(2735257))
                        .HasColumnType(StringTable.Get(2735133));

                    b.Property<int>(StringTable.Get(2735252))
                        .HasColumnType(StringTable.Get(2735144));

                    b.Property<string>(StringTable.Get(2735969))
                        .HasColumnType(StringTable.Get(2735141));

                    b.Property<DateTime>(StringTable.Get(2735994))
                        .HasColumnType(StringTable.Get(2735133));

                    b.Property<DateTime>(StringTable.Get(2735987))
                        .HasColumnType(StringTable.Get(2735133));

                    b.Property<DateTime>(StringTable.Get(2735949))
                        .HasColumnType(StringTable.Get(2735133));

                    b.Property<double>(StringTable.Get(2735943))
                        .HasColumnType(StringTable.Get(2735955));

                    b.Property<string>(StringTable.Get(2735908))
                        .HasColumnType(StringTable.Get(2735141));

                    b.HasKey(StringTable.Get(2735189));

                    b.HasIndex(StringTable.Get(2735189));

                    b.HasIndex(StringTable.Get(2735293));

                    b.ToTable(StringTable.Get(2735931));
                });

            modelBuilder.Entity(StringTable.Get(2726294), b =>
                {
                    b.Property<int>(StringTable.Get(2735927))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2735882));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2735927)));

                    b.Property<string>(StringTable.Get(2735874))
                        .HasColumnType(StringTable.Get(2735899));

                    b.Property<string>(StringTable.Get(2735888))
                        .HasColumnType(StringTable.Get(2735899));

                    b.Property<DateTime>(StringTable.Get(2736108))
                        .HasColumnType(StringTable.Get(2736097));

                    b.Property<double>(StringTable.Get(2736077))
                        .HasColumnType(StringTable.Get(2736068));

                    b.Property<Guid>(StringTable.Get(2736085))
                        .HasColumnType(StringTable.Get(2736032));

                    b.Property<int>(StringTable.Get(2736037))
                        .HasColumnType(StringTable.Get(2735882));

                    b.Property<string>(StringTable.Get(2736050))
                        .HasColumnType(StringTable.Get(2735899));

                    b.HasKey(StringTable.Get(2735927));

                    b.HasAlternateKey(StringTable.Get(2736085), StringTable.Get(2736037));

                    b.HasIndex(StringTable.Get(2736085));

                    b.HasIndex(StringTable.Get(2736037));

                    b.ToTable(StringTable.Get(2736000));
                });

            modelBuilder.Entity(StringTable.Get(2725982), b =>
                {
                    b.Property<int>(StringTable.Get(2736018))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2736021));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2736018)));

                    b.Property<string>(StringTable.Get(2735725))
                        .HasColumnType(StringTable.Get(2735718));

                    b.Property<string>(StringTable.Get(2735739))
                        .HasColumnType(StringTable.Get(2735718));

                    b.Property<DateTime>(StringTable.Get(2735735))
                        .HasColumnType(StringTable.Get(2735692));

                    b.Property<Guid>(StringTable.Get(2735656))
                        .HasColumnType(StringTable.Get(2735675));

                    b.Property<int>(StringTable.Get(2735664))
                        .HasColumnType(StringTable.Get(2736021));

                    b.HasKey(StringTable.Get(2736018));

                    b.HasAlternateKey(StringTable.Get(2735664), StringTable.Get(2735656));

                    b.HasIndex(StringTable.Get(2735656));

                    b.ToTable(StringTable.Get(2735625));
                });

            modelBuilder.Entity(StringTable.Get(2725917), b =>
                {
                    b.Property<int>(StringTable.Get(2735635))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2735638));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2735635)));

                    b.Property<DateTime>(StringTable.Get(2735854))
                        .HasColumnType(StringTable.Get(2735843));

                    b.Property<string>(StringTable.Get(2735823))
                        .HasColumnType(StringTable.Get(2735812));

                    b.Property<Guid>(StringTable.Get(2735833))
                        .HasColumnType(StringTable.Get(2735828));

                    b.Property<int>(StringTable.Get(2735785))
                        .HasColumnType(StringTable.Get(2735638));

                    b.HasKey(StringTable.Get(2735635));

                    b.HasIndex(StringTable.Get(2735833));

                    b.HasIndex(StringTable.Get(2735785));

                    b.ToTable(StringTable.Get(2735782));
                });

            modelBuilder.Entity(StringTable.Get(2726108), b =>
                {
                    b.Property<int>(StringTable.Get(2735744))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2735747));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2735744)));

                    b.Property<Guid>(StringTable.Get(2735771))
                        .HasColumnType(StringTable.Get(2734442));

                    b.Property<DateTime>(StringTable.Get(2734447))
                        .HasColumnType(StringTable.Get(2734436));

                    b.Property<Guid>(StringTable.Get(2734400))
                        .HasColumnType(StringTable.Get(2734442));

                    b.Property<Guid>(StringTable.Get(2734419))
                        .HasColumnType(StringTable.Get(2734442));

                    b.Property<int>(StringTable.Get(2734382))
                        .HasColumnType(StringTable.Get(2735747));

                    b.HasKey(StringTable.Get(2735744));

                    b.HasIndex(StringTable.Get(2734400));

                    b.HasIndex(StringTable.Get(2734419));

                    b.HasIndex(StringTable.Get(2734382));

                    b.ToTable(StringTable.Get(2734395));
                });

            modelBuilder.Entity(StringTable.Get(2726042), b =>
                {
                    b.Property<Guid>(StringTable.Get(2734339))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2734342));

                    b.Property<int>(StringTable.Get(2734363))
                        .HasColumnType(StringTable.Get(2734356));

                    b.Property<Guid>(StringTable.Get(2734572))
                        .HasColumnType(StringTable.Get(2734342));

                    b.Property<bool>(StringTable.Get(2734567))
                        .HasColumnType(StringTable.Get(2734536));

                    b.Property<int>(StringTable.Get(2734528))
                        .HasColumnType(StringTable.Get(2734356));

                    b.HasKey(StringTable.Get(2734339));

                    b.HasIndex(StringTable.Get(2734528));

                    b.HasIndex(StringTable.Get(2734572), StringTable.Get(2734528))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2734557));
                });

            modelBuilder.Entity(StringTable.Get(2726723), b =>
                {
                    b.Property<int>(StringTable.Get(2734497))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2734500));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2734497)));

                    b.Property<string>(StringTable.Get(2734524))
                        .HasColumnType(StringTable.Get(2734513));

                    b.Property<string>(StringTable.Get(2734518))
                        .HasColumnType(StringTable.Get(2734513));

                    b.Property<DateTime>(StringTable.Get(2734469))
                        .HasColumnType(StringTable.Get(2734482));

                    b.Property<DateTime>(StringTable.Get(2734206))
                        .HasColumnType(StringTable.Get(2734482));

                    b.Property<string>(StringTable.Get(2734157))
                        .HasColumnType(StringTable.Get(2734513));

                    b.Property<bool>(StringTable.Get(2734168))
                        .HasColumnType(StringTable.Get(2734161));

                    b.Property<bool>(StringTable.Get(2734121))
                        .HasColumnType(StringTable.Get(2734161));

                    b.Property<bool>(StringTable.Get(2734137))
                        .HasColumnType(StringTable.Get(2734161));

                    b.Property<string>(StringTable.Get(2734135))
                        .HasColumnType(StringTable.Get(2734513));

                    b.Property<string>(StringTable.Get(2734095))
                        .HasColumnType(StringTable.Get(2734513));

                    b.Property<int>(StringTable.Get(2734104))
                        .HasColumnType(StringTable.Get(2734500));

                    b.HasKey(StringTable.Get(2734497));

                    b.ToTable(StringTable.Get(2734109));
                });

            modelBuilder.Entity(StringTable.Get(2726669), b =>
                {
                    b.Property<int>(StringTable.Get(2734306))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2734309));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2734306)));

                    b.Property<double?>(StringTable.Get(2734333))
                        .HasColumnType(StringTable.Get(2734322));

                    b.Property<Guid>(StringTable.Get(2734275))
                        .HasColumnType(StringTable.Get(2734291));

                    b.Property<string>(StringTable.Get(2734248))
                        .HasColumnType(StringTable.Get(2734253));

                    b.Property<double?>(StringTable.Get(2734242))
                        .HasColumnType(StringTable.Get(2734322));

                    b.HasKey(StringTable.Get(2734306));

                    b.HasIndex(StringTable.Get(2734275));

                    b.ToTable(StringTable.Get(2734245));
                });

            modelBuilder.Entity(StringTable.Get(2726898), b =>
                {
                    b.Property<int>(StringTable.Get(2734261))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2734216));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2734261)));

                    b.Property<string>(StringTable.Get(2734208))
                        .HasColumnType(StringTable.Get(2734238));

                    b.Property<DateTime>(StringTable.Get(2734227))
                        .HasColumnType(StringTable.Get(2734944));

                    b.Property<string>(StringTable.Get(2734924))
                        .HasColumnType(StringTable.Get(2734238));

                    b.Property<DateTime>(StringTable.Get(2734936))
                        .HasColumnType(StringTable.Get(2734944));

                    b.Property<int?>(StringTable.Get(2734928))
                        .HasColumnType(StringTable.Get(2734216));

                    b.Property<int?>(StringTable.Get(2734889))
                        .HasColumnType(StringTable.Get(2734216));

                    b.Property<DateTime>(StringTable.Get(2734898))
                        .HasColumnType(StringTable.Get(2734944));

                    b.Property<int>(StringTable.Get(2734860))
                        .HasColumnType(StringTable.Get(2734216));

                    b.Property<string>(StringTable.Get(2734851))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2734238));

                    b.Property<string>(StringTable.Get(2734873))
                        .HasColumnType(StringTable.Get(2734238));

                    b.HasKey(StringTable.Get(2734261));

                    b.HasIndex(StringTable.Get(2734208));

                    b.HasIndex(StringTable.Get(2734889))
                        .IsUnique();

                    b.HasIndex(StringTable.Get(2734873));

                    b.ToTable(StringTable.Get(2734864));
                });

            modelBuilder.Entity(StringTable.Get(2726817), b =>
                {
                    b.Property<string>(StringTable.Get(2735082))
                        .HasColumnType(StringTable.Get(2735085));

                    b.Property<string>(StringTable.Get(2735074))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(2735085));

                    b.Property<string>(StringTable.Get(2735091))
                        .IsRequired()
                        .HasMaxLength(21)
                        .HasColumnType(StringTable.Get(2735041));

                    b.Property<string>(StringTable.Get(2735063))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2735020));

                    b.Property<string>(StringTable.Get(2735027))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2735020));

                    b.HasKey(StringTable.Get(2735082));

                    b.HasIndex(StringTable.Get(2735027))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(2734978));

                    b.ToTable(StringTable.Get(2734992), (string)null);

                    b.HasDiscriminator<string>(StringTable.Get(2735091)).HasValue(StringTable.Get(2734700));

                    b.UseTphMappingStrategy();
                });

            modelBuilder.Entity(StringTable.Get(2726812), b =>
                {
                    b.Property<int>(StringTable.Get(2734713))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2734716));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2734713)));

                    b.Property<string>(StringTable.Get(2734708))
                        .HasColumnType(StringTable.Get(2734670));

                    b.Property<string>(StringTable.Get(2734659))
                        .HasColumnType(StringTable.Get(2734670));

                    b.Property<string>(StringTable.Get(2734686))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2734670));

                    b.HasKey(StringTable.Get(2734713));

                    b.HasIndex(StringTable.Get(2734686));

                    b.ToTable(StringTable.Get(2734677), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(2726468), b =>
                {
                    b.Property<int>(StringTable.Get(2734630))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2734649));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2734630)));

                    b.Property<string>(StringTable.Get(2734641))
                        .HasColumnType(StringTable.Get(2734603));

                    b.Property<string>(StringTable.Get(2734592))
                        .HasColumnType(StringTable.Get(2734603));

                    b.Property<string>(StringTable.Get(2734619))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2734603));

                    b.HasKey(StringTable.Get(2734630));

                    b.HasIndex(StringTable.Get(2734619));

                    b.ToTable(StringTable.Get(2734610), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(2726412), b =>
                {
                    b.Property<string>(StringTable.Get(2734819))
                        .HasColumnType(StringTable.Get(2734833));

                    b.Property<string>(StringTable.Get(2734838))
                        .HasColumnType(StringTable.Get(2734833));

                    b.Property<string>(StringTable.Get(2734786))
                        .HasColumnType(StringTable.Get(2734833));

                    b.Property<string>(StringTable.Get(2734806))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2734833));

                    b.HasKey(StringTable.Get(2734819), StringTable.Get(2734838));

                    b.HasIndex(StringTable.Get(2734806));

                    b.ToTable(StringTable.Get(2734765), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(2726644), b =>
                {
                    b.Property<string>(StringTable.Get(2734782))
                        .HasColumnType(StringTable.Get(2734773));

                    b.Property<string>(StringTable.Get(2734730))
                        .HasColumnType(StringTable.Get(2734773));

                    b.HasKey(StringTable.Get(2734782), StringTable.Get(2734730));

                    b.HasIndex(StringTable.Get(2734730));

                    b.ToTable(StringTable.Get(2734721), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(2726587), b =>
                {
                    b.Property<string>(StringTable.Get(2734737))
                        .HasColumnType(StringTable.Get(2729320));

                    b.Property<string>(StringTable.Get(2729325))
                        .HasColumnType(StringTable.Get(2729320));

                    b.Property<string>(StringTable.Get(2729339))
                        .HasColumnType(StringTable.Get(2729320));

                    b.Property<string>(StringTable.Get(2729328))
                        .HasColumnType(StringTable.Get(2729320));

                    b.HasKey(StringTable.Get(2734737), StringTable.Get(2729325), StringTable.Get(2729339));

                    b.ToTable(StringTable.Get(2729334), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(2721123), b =>
                {
                    b.Property<Guid>(StringTable.Get(2729287))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2729306));

                    b.Property<Guid>(StringTable.Get(2729311))
                        .HasColumnType(StringTable.Get(2729306));

                    b.Property<int>(StringTable.Get(2729251))
                        .HasColumnType(StringTable.Get(2729276));

                    b.Property<Guid>(StringTable.Get(2729268))
                        .HasColumnType(StringTable.Get(2729306));

                    b.HasKey(StringTable.Get(2729287));

                    b.HasIndex(StringTable.Get(2729311));

                    b.ToTable(StringTable.Get(2729231));
                });

            modelBuilder.Entity(StringTable.Get(2721066), b =>
                {
                    b.Property<Guid>(StringTable.Get(2729449))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2729452));

                    b.Property<string>(StringTable.Get(2729441))
                        .HasColumnType(StringTable.Get(2729469));

                    b.Property<string>(StringTable.Get(2729458))
                        .HasColumnType(StringTable.Get(2729469));

                    b.Property<int>(StringTable.Get(2729423))
                        .HasColumnType(StringTable.Get(2729432));

                    b.Property<int>(StringTable.Get(2729424))
                        .HasColumnType(StringTable.Get(2729432));

                    b.Property<bool>(StringTable.Get(2729389))
                        .HasColumnType(StringTable.Get(2729383));

                    b.Property<DateTime>(StringTable.Get(2729407))
                        .HasColumnType(StringTable.Get(2729353));

                    b.Property<Guid?>(StringTable.Get(2729365))
                        .HasColumnType(StringTable.Get(2729452));

                    b.Property<DateTime>(StringTable.Get(2729061))
                        .HasColumnType(StringTable.Get(2729353));

                    b.Property<bool>(StringTable.Get(2729085))
                        .HasColumnType(StringTable.Get(2729383));

                    b.Property<string>(StringTable.Get(2729079))
                        .HasColumnType(StringTable.Get(2729469));

                    b.Property<bool>(StringTable.Get(2729024))
                        .HasColumnType(StringTable.Get(2729383));

                    b.HasKey(StringTable.Get(2729449));

                    b.HasIndex(StringTable.Get(2729365))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2729049));
                });

            modelBuilder.Entity(StringTable.Get(2721024), b =>
                {
                    b.Property<Guid>(StringTable.Get(2729042))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2729045));

                    b.Property<string>(StringTable.Get(2729002))
                        .HasColumnType(StringTable.Get(2728998));

                    b.Property<string>(StringTable.Get(2729019))
                        .HasColumnType(StringTable.Get(2728998));

                    b.HasKey(StringTable.Get(2729042));

                    b.ToTable(StringTable.Get(2729012));
                });

            modelBuilder.Entity(StringTable.Get(2721264), b =>
                {
                    b.Property<int>(StringTable.Get(2728966))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2728985));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2728966)));

                    b.Property<string>(StringTable.Get(2728977))
                        .HasColumnType(StringTable.Get(2729192));

                    b.Property<bool>(StringTable.Get(2729197))
                        .HasColumnType(StringTable.Get(2729191));

                    b.Property<string>(StringTable.Get(2729215))
                        .HasColumnType(StringTable.Get(2729192));

                    b.HasKey(StringTable.Get(2728966));

                    b.ToTable(StringTable.Get(2729203));
                });

            modelBuilder.Entity(StringTable.Get(2721189), b =>
                {
                    b.Property<int>(StringTable.Get(2729179))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2729182));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2729179)));

                    b.Property<string>(StringTable.Get(2729174))
                        .HasColumnType(StringTable.Get(2729144));

                    b.Property<int>(StringTable.Get(2729149))
                        .HasColumnType(StringTable.Get(2729182));

                    b.HasKey(StringTable.Get(2729179));

                    b.HasIndex(StringTable.Get(2729174));

                    b.HasIndex(StringTable.Get(2729149));

                    b.ToTable(StringTable.Get(2729094));
                });

            modelBuilder.Entity(StringTable.Get(2720875), b =>
                {
                    b.Property<Guid>(StringTable.Get(2729838))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2729825));

                    b.Property<string>(StringTable.Get(2729830))
                        .HasColumnType(StringTable.Get(2729855));

                    b.Property<string>(StringTable.Get(2729844))
                        .HasColumnType(StringTable.Get(2729855));

                    b.Property<string>(StringTable.Get(2729805))
                        .HasColumnType(StringTable.Get(2729855));

                    b.Property<string>(StringTable.Get(2729798))
                        .HasColumnType(StringTable.Get(2729855));

                    b.Property<string>(StringTable.Get(2729821))
                        .HasColumnType(StringTable.Get(2729855));

                    b.Property<Guid>(StringTable.Get(2729760))
                        .HasColumnType(StringTable.Get(2729825));

                    b.HasKey(StringTable.Get(2729838));

                    b.HasIndex(StringTable.Get(2729760))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2729776));
                });

            modelBuilder.Entity(StringTable.Get(2720848), b =>
                {
                    b.Property<Guid>(StringTable.Get(2729752))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2729755));

                    b.Property<bool>(StringTable.Get(2729744))
                        .HasColumnType(StringTable.Get(2729962));

                    b.Property<DateTime>(StringTable.Get(2729954))
                        .HasColumnType(StringTable.Get(2729983));

                    b.Property<DateTime>(StringTable.Get(2729947))
                        .HasColumnType(StringTable.Get(2729983));

                    b.Property<Guid>(StringTable.Get(2729942))
                        .HasColumnType(StringTable.Get(2729755));

                    b.Property<string>(StringTable.Get(2729894))
                        .HasColumnType(StringTable.Get(2729914));

                    b.HasKey(StringTable.Get(2729752));

                    b.HasIndex(StringTable.Get(2729942));

                    b.ToTable(StringTable.Get(2729919));
                });

            modelBuilder.Entity(StringTable.Get(2720771), b =>
                {
                    b.Property<int>(StringTable.Get(2729861))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2729880));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2729861)));

                    b.Property<int>(StringTable.Get(2729872))
                        .HasColumnType(StringTable.Get(2729880));

                    b.Property<string>(StringTable.Get(2729879))
                        .HasColumnType(StringTable.Get(2729593));

                    b.Property<Guid>(StringTable.Get(2729598))
                        .HasColumnType(StringTable.Get(2729550));

                    b.HasKey(StringTable.Get(2729861));

                    b.HasIndex(StringTable.Get(2729879));

                    b.HasIndex(StringTable.Get(2729598));

                    b.ToTable(StringTable.Get(2729539));
                });

            modelBuilder.Entity(StringTable.Get(2720972), b =>
                {
                    b.Property<Guid>(StringTable.Get(2729519))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2729506));

                    b.Property<int>(StringTable.Get(2729511))
                        .HasColumnType(StringTable.Get(2729525));

                    b.Property<int>(StringTable.Get(2729485))
                        .HasColumnType(StringTable.Get(2729525));

                    b.Property<int>(StringTable.Get(2729497))
                        .HasColumnType(StringTable.Get(2729525));

                    b.Property<int>(StringTable.Get(2729489))
                        .HasColumnType(StringTable.Get(2729525));

                    b.Property<Guid>(StringTable.Get(2729704))
                        .HasColumnType(StringTable.Get(2729506));

                    b.Property<bool>(StringTable.Get(2729726))
                        .HasColumnType(StringTable.Get(2729673));

                    b.HasKey(StringTable.Get(2729519));

                    b.HasIndex(StringTable.Get(2729704));

                    b.ToTable(StringTable.Get(2729665));
                });

            modelBuilder.Entity(StringTable.Get(2720946), b =>
                {
                    b.Property<int>(StringTable.Get(2729641))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2729644));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2729641)));

                    b.Property<string>(StringTable.Get(2729636))
                        .HasColumnType(StringTable.Get(2729651));

                    b.Property<int>(StringTable.Get(2729608))
                        .HasColumnType(StringTable.Get(2729644));

                    b.HasKey(StringTable.Get(2729641));

                    b.HasIndex(StringTable.Get(2729608));

                    b.ToTable(StringTable.Get(2729605));
                });

            modelBuilder.Entity(StringTable.Get(2721650), b =>
                {
                    b.Property<int>(StringTable.Get(2728291))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2728294));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2728291)));

                    b.Property<string>(StringTable.Get(2728318))
                        .HasColumnType(StringTable.Get(2728310));

                    b.Property<DateTime>(StringTable.Get(2728267))
                        .HasColumnType(StringTable.Get(2728256));

                    b.Property<string>(StringTable.Get(2728236))
                        .HasColumnType(StringTable.Get(2728310));

                    b.Property<double>(StringTable.Get(2728229))
                        .HasColumnType(StringTable.Get(2728252));

                    b.Property<int>(StringTable.Get(2728205))
                        .HasColumnType(StringTable.Get(2728294));

                    b.Property<int>(StringTable.Get(2728208))
                        .HasColumnType(StringTable.Get(2728294));

                    b.HasKey(StringTable.Get(2728291));

                    b.HasIndex(StringTable.Get(2728205));

                    b.ToTable(StringTable.Get(2728215));
                });

            modelBuilder.Entity(StringTable.Get(2721597), b =>
                {
                    b.Property<int>(StringTable.Get(2728437))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2728392));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2728437)));

                    b.Property<string>(StringTable.Get(2728384))
                        .HasColumnType(StringTable.Get(2728391));

                    b.Property<int?>(StringTable.Get(2728412))
                        .HasColumnType(StringTable.Get(2728392));

                    b.HasKey(StringTable.Get(2728437));

                    b.HasIndex(StringTable.Get(2728384));

                    b.HasIndex(StringTable.Get(2728412));

                    b.ToTable(StringTable.Get(2728407));
                });

            modelBuilder.Entity(StringTable.Get(2721768), b =>
                {
                    b.HasBaseType(StringTable.Get(2728358));

                    b.Property<string>(StringTable.Get(2728337))
                        .HasColumnType(StringTable.Get(2728045));

                    b.Property<bool>(StringTable.Get(2728034))
                        .HasColumnType(StringTable.Get(2728051));

                    b.HasDiscriminator().HasValue(StringTable.Get(2728011));
                });

            modelBuilder.Entity(StringTable.Get(2724258), b =>
                {
                    b.HasOne(StringTable.Get(2728027), StringTable.Get(2727946))
                        .WithMany(StringTable.Get(2727939))
                        .HasForeignKey(StringTable.Get(2727953))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2727946));
                });

            modelBuilder.Entity(StringTable.Get(2724245), b =>
                {
                    b.HasOne(StringTable.Get(2728172), StringTable.Get(2728159))
                        .WithMany(StringTable.Get(2728108))
                        .HasForeignKey(StringTable.Get(2728126))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2728159));
                });

            modelBuilder.Entity(StringTable.Get(2723845), b =>
                {
                    b.HasOne(StringTable.Get(2728077), StringTable.Get(2728824))
                        .WithMany(StringTable.Get(2728829))
                        .HasForeignKey(StringTable.Get(2728819));

                    b.HasOne(StringTable.Get(2728778), StringTable.Get(2728760))
                        .WithMany(StringTable.Get(2728829))
                        .HasForeignKey(StringTable.Get(2728752));

                    b.HasOne(StringTable.Get(2728714), StringTable.Get(2728935))
                        .WithMany(StringTable.Get(2728829))
                        .HasForeignKey(StringTable.Get(2728958));

                    b.Navigation(StringTable.Get(2728824));

                    b.Navigation(StringTable.Get(2728760));

                    b.Navigation(StringTable.Get(2728935));
                });

            modelBuilder.Entity(StringTable.Get(2724026), b =>
                {
                    b.HasOne(StringTable.Get(2728951), StringTable.Get(2728868))
                        .WithMany(StringTable.Get(2728891))
                        .HasForeignKey(StringTable.Get(2728882))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2728868));
                });

            modelBuilder.Entity(StringTable.Get(2724660), b =>
                {
                    b.HasOne(StringTable.Get(2728843), StringTable.Get(2728572))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2728567))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2728572));
                });

            modelBuilder.Entity(StringTable.Get(2724771), b =>
                {
                    b.HasOne(StringTable.Get(2728516), StringTable.Get(2728459))
                        .WithMany(StringTable.Get(2728476))
                        .HasForeignKey(StringTable.Get(2728674))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2728459));
                });

            modelBuilder.Entity(StringTable.Get(2724462), b =>
                {
                    b.HasOne(StringTable.Get(2728693), StringTable.Get(2728612))
                        .WithMany(StringTable.Get(2728627))
                        .HasForeignKey(StringTable.Get(2728581))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2728612));
                });

            modelBuilder.Entity(StringTable.Get(2727178), b =>
                {
                    b.HasOne(StringTable.Get(2728598), null)
                        .WithMany(StringTable.Get(2731329))
                        .HasForeignKey(StringTable.Get(2731359))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2727421), b =>
                {
                    b.HasOne(StringTable.Get(2731350), StringTable.Get(2731289))
                        .WithMany(StringTable.Get(2731286))
                        .HasForeignKey(StringTable.Get(2731514))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2731465), StringTable.Get(2731428))
                        .WithMany(StringTable.Get(2731449))
                        .HasForeignKey(StringTable.Get(2731405))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2731428));

                    b.Navigation(StringTable.Get(2731289));
                });

            modelBuilder.Entity(StringTable.Get(2727333), b =>
                {
                    b.HasOne(StringTable.Get(2731396), null)
                        .WithMany(StringTable.Get(2731135))
                        .HasForeignKey(StringTable.Get(2731084))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2727319), b =>
                {
                    b.HasOne(StringTable.Get(2731075), StringTable.Get(2731070))
                        .WithMany(StringTable.Get(2731059))
                        .HasForeignKey(StringTable.Get(2731020))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2731070));
                });

            modelBuilder.Entity(StringTable.Get(2726922), b =>
                {
                    b.HasOne(StringTable.Get(2731011), StringTable.Get(2731255))
                        .WithMany(StringTable.Get(2731205))
                        .HasForeignKey(StringTable.Get(2731231))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2731255));
                });

            modelBuilder.Entity(StringTable.Get(2727161), b =>
                {
                    b.HasOne(StringTable.Get(2731183), StringTable.Get(2731166))
                        .WithMany(StringTable.Get(2731159))
                        .HasForeignKey(StringTable.Get(2731877))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2731166));
                });

            modelBuilder.Entity(StringTable.Get(2727056), b =>
                {
                    b.HasOne(StringTable.Get(2731888), StringTable.Get(2731819))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2731832));

                    b.HasOne(StringTable.Get(2731831), StringTable.Get(2732027))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2731977))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2731819));

                    b.Navigation(StringTable.Get(2732027));
                });

            modelBuilder.Entity(StringTable.Get(2727775), b =>
                {
                    b.HasOne(StringTable.Get(2731993), StringTable.Get(2731917))
                        .WithMany(StringTable.Get(2731931))
                        .HasForeignKey(StringTable.Get(2731616))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2731632), StringTable.Get(2731558))
                        .WithMany(StringTable.Get(2731931))
                        .HasForeignKey(StringTable.Get(2731579))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2731917));

                    b.Navigation(StringTable.Get(2731558));
                });

            modelBuilder.Entity(StringTable.Get(2727706), b =>
                {
                    b.HasOne(StringTable.Get(2731570), StringTable.Get(2731745))
                        .WithMany(StringTable.Get(2731770))
                        .HasForeignKey(StringTable.Get(2731714))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2731741), StringTable.Get(2731649))
                        .WithMany(StringTable.Get(2731770))
                        .HasForeignKey(StringTable.Get(2731679))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2731745));

                    b.Navigation(StringTable.Get(2731649));
                });

            modelBuilder.Entity(StringTable.Get(2727896), b =>
                {
                    b.HasOne(StringTable.Get(2730351), StringTable.Get(2730334))
                        .WithMany(StringTable.Get(2730327))
                        .HasForeignKey(StringTable.Get(2730299))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2730334));
                });

            modelBuilder.Entity(StringTable.Get(2727809), b =>
                {
                    b.HasOne(StringTable.Get(2730294), StringTable.Get(2730490))
                        .WithOne(StringTable.Get(2730440))
                        .HasForeignKey(StringTable.Get(2730410), StringTable.Get(2730082))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2730490));
                });

            modelBuilder.Entity(StringTable.Get(2727513), b =>
                {
                    b.HasOne(StringTable.Get(2730085), StringTable.Get(2730025))
                        .WithOne(StringTable.Get(2730023))
                        .HasForeignKey(StringTable.Get(2730009), StringTable.Get(2730193))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2730025));
                });

            modelBuilder.Entity(StringTable.Get(2727441), b =>
                {
                    b.HasOne(StringTable.Get(2730196), StringTable.Get(2730136))
                        .WithOne(StringTable.Get(2730134))
                        .HasForeignKey(StringTable.Get(2730824), StringTable.Get(2730752))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2730136));
                });

            modelBuilder.Entity(StringTable.Get(2727593), b =>
                {
                    b.HasOne(StringTable.Get(2730755), StringTable.Get(2730999))
                        .WithOne(StringTable.Get(2730949))
                        .HasForeignKey(StringTable.Get(2730924), StringTable.Get(2730601))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2730999));
                });

            modelBuilder.Entity(StringTable.Get(2727574), b =>
                {
                    b.HasOne(StringTable.Get(2730617), StringTable.Get(2730541))
                        .WithMany(StringTable.Get(2730555))
                        .HasForeignKey(StringTable.Get(2730509))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2730541));
                });

            modelBuilder.Entity(StringTable.Get(2726238), b =>
                {
                    b.HasOne(StringTable.Get(2730525), StringTable.Get(2730689))
                        .WithMany(StringTable.Get(2730719))
                        .HasForeignKey(StringTable.Get(2730662))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2730689));
                });

            modelBuilder.Entity(StringTable.Get(2726171), b =>
                {
                    b.HasOne(StringTable.Get(2730678), StringTable.Get(2741604))
                        .WithMany(StringTable.Get(2741628))
                        .HasForeignKey(StringTable.Get(2741620))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2741604));
                });

            modelBuilder.Entity(StringTable.Get(2726344), b =>
                {
                    b.HasOne(StringTable.Get(2741582), StringTable.Get(2741563))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2741554))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2741563));
                });

            modelBuilder.Entity(StringTable.Get(2726309), b =>
                {
                    b.HasOne(StringTable.Get(2741515), StringTable.Get(2741759))
                        .WithMany(StringTable.Get(2741709))
                        .HasForeignKey(StringTable.Get(2741721))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2741759));
                });

            modelBuilder.Entity(StringTable.Get(2726294), b =>
                {
                    b.HasOne(StringTable.Get(2741673), StringTable.Get(2741656))
                        .WithMany(StringTable.Get(2741649))
                        .HasForeignKey(StringTable.Get(2741347))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2741374), StringTable.Get(2741295))
                        .WithMany(StringTable.Get(2741649))
                        .HasForeignKey(StringTable.Get(2741306))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2741656));

                    b.Navigation(StringTable.Get(2741295));
                });

            modelBuilder.Entity(StringTable.Get(2725982), b =>
                {
                    b.HasOne(StringTable.Get(2741303), StringTable.Get(2741502))
                        .WithMany(StringTable.Get(2741455))
                        .HasForeignKey(StringTable.Get(2741416))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2741435), StringTable.Get(2742138))
                        .WithMany(StringTable.Get(2742129))
                        .HasForeignKey(StringTable.Get(2742107))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2741502));

                    b.Navigation(StringTable.Get(2742138));
                });

            modelBuilder.Entity(StringTable.Get(2725917), b =>
                {
                    b.HasOne(StringTable.Get(2742100), StringTable.Get(2742019))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2742044))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2742039), StringTable.Get(2742232))
                        .WithMany(StringTable.Get(2742227))
                        .HasForeignKey(StringTable.Get(2742205))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2742019));

                    b.Navigation(StringTable.Get(2742232));
                });

            modelBuilder.Entity(StringTable.Get(2726108), b =>
                {
                    b.HasOne(StringTable.Get(2742154), StringTable.Get(2741873))
                        .WithMany(StringTable.Get(2741826))
                        .HasForeignKey(StringTable.Get(2741802))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2741821), StringTable.Get(2741996))
                        .WithMany(StringTable.Get(2741826))
                        .HasForeignKey(StringTable.Get(2741989))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2742000), StringTable.Get(2741921))
                        .WithMany(StringTable.Get(2741826))
                        .HasForeignKey(StringTable.Get(2741948))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2741873));

                    b.Navigation(StringTable.Get(2741996));

                    b.Navigation(StringTable.Get(2741921));
                });

            modelBuilder.Entity(StringTable.Get(2726042), b =>
                {
                    b.HasOne(StringTable.Get(2741897), StringTable.Get(2740600))
                        .WithMany(StringTable.Get(2740593))
                        .HasForeignKey(StringTable.Get(2740549))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2740560), StringTable.Get(2740481))
                        .WithMany(StringTable.Get(2740593))
                        .HasForeignKey(StringTable.Get(2740508))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2740600));

                    b.Navigation(StringTable.Get(2740481));
                });

            modelBuilder.Entity(StringTable.Get(2726669), b =>
                {
                    b.HasOne(StringTable.Get(2740713), StringTable.Get(2740701))
                        .WithMany(StringTable.Get(2740651))
                        .HasForeignKey(StringTable.Get(2740667))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2740701));
                });

            modelBuilder.Entity(StringTable.Get(2726898), b =>
                {
                    b.HasOne(StringTable.Get(2740619), StringTable.Get(2740337))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2740301));

                    b.HasOne(StringTable.Get(2740315), StringTable.Get(2740248))
                        .WithOne(StringTable.Get(2740463))
                        .HasForeignKey(StringTable.Get(2740472), StringTable.Get(2740439))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(2740619), StringTable.Get(2740400))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2740405));

                    b.Navigation(StringTable.Get(2740337));

                    b.Navigation(StringTable.Get(2740248));

                    b.Navigation(StringTable.Get(2740400));
                });

            modelBuilder.Entity(StringTable.Get(2726812), b =>
                {
                    b.HasOne(StringTable.Get(2740364), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2741095))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2726468), b =>
                {
                    b.HasOne(StringTable.Get(2741118), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2741028))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2726412), b =>
                {
                    b.HasOne(StringTable.Get(2741051), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2741217))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2726644), b =>
                {
                    b.HasOne(StringTable.Get(2741240), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2741203))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2741162), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2741136))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2726587), b =>
                {
                    b.HasOne(StringTable.Get(2741143), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2740829))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2721123), b =>
                {
                    b.HasOne(StringTable.Get(2740820), StringTable.Get(2740740))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2740758))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2740740));
                });

            modelBuilder.Entity(StringTable.Get(2721066), b =>
                {
                    b.HasOne(StringTable.Get(2740986), StringTable.Get(2740910))
                        .WithOne(StringTable.Get(2740924))
                        .HasForeignKey(StringTable.Get(2740916), StringTable.Get(2743658))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(2740910));
                });

            modelBuilder.Entity(StringTable.Get(2721189), b =>
                {
                    b.HasOne(StringTable.Get(2743674), StringTable.Get(2743584))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2743600));

                    b.HasOne(StringTable.Get(2743554), StringTable.Get(2743799))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2743774))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2743584));

                    b.Navigation(StringTable.Get(2743799));
                });

            modelBuilder.Entity(StringTable.Get(2720875), b =>
                {
                    b.HasOne(StringTable.Get(2743719), StringTable.Get(2743403))
                        .WithOne(StringTable.Get(2743417))
                        .HasForeignKey(StringTable.Get(2743360), StringTable.Get(2743349))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2743403));
                });

            modelBuilder.Entity(StringTable.Get(2720848), b =>
                {
                    b.HasOne(StringTable.Get(2743301), StringTable.Get(2743497))
                        .WithMany(StringTable.Get(2743495))
                        .HasForeignKey(StringTable.Get(2743469))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2743497));
                });

            modelBuilder.Entity(StringTable.Get(2720771), b =>
                {
                    b.HasOne(StringTable.Get(2743485), StringTable.Get(2744163))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2744179));

                    b.HasOne(StringTable.Get(2744133), StringTable.Get(2744073))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2744071))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2744163));

                    b.Navigation(StringTable.Get(2744073));
                });

            modelBuilder.Entity(StringTable.Get(2720972), b =>
                {
                    b.HasOne(StringTable.Get(2744087), StringTable.Get(2744239))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2744243))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2744239));
                });

            modelBuilder.Entity(StringTable.Get(2720946), b =>
                {
                    b.HasOne(StringTable.Get(2744217), StringTable.Get(2743882))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2743877))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2743882));
                });

            modelBuilder.Entity(StringTable.Get(2721650), b =>
                {
                    b.HasOne(StringTable.Get(2743890), StringTable.Get(2743834))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2744043))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2743834));
                });

            modelBuilder.Entity(StringTable.Get(2721597), b =>
                {
                    b.HasOne(StringTable.Get(2744062), StringTable.Get(2743972))
                        .WithMany(StringTable.Get(2743993))
                        .HasForeignKey(StringTable.Get(2743944));

                    b.HasOne(StringTable.Get(2743951), StringTable.Get(2742654))
                        .WithMany(StringTable.Get(2743993))
                        .HasForeignKey(StringTable.Get(2742647));

                    b.Navigation(StringTable.Get(2743972));

                    b.Navigation(StringTable.Get(2742654));
                });

            modelBuilder.Entity(StringTable.Get(2724258), b =>
                {
                    b.Navigation(StringTable.Get(2742594));
                });

            modelBuilder.Entity(StringTable.Get(2723845), b =>
                {
                    b.Navigation(StringTable.Get(2742612));
                });

            modelBuilder.Entity(StringTable.Get(2724043), b =>
                {
                    b.Navigation(StringTable.Get(2742585));
                });

            modelBuilder.Entity(StringTable.Get(2724026), b =>
                {
                    b.Navigation(StringTable.Get(2742529));
                });

            modelBuilder.Entity(StringTable.Get(2723989), b =>
                {
                    b.Navigation(StringTable.Get(2742535));

                    b.Navigation(StringTable.Get(2742559));
                });

            modelBuilder.Entity(StringTable.Get(2724462), b =>
                {
                    b.Navigation(StringTable.Get(2742549));

                    b.Navigation(StringTable.Get(2742779));

                    b.Navigation(StringTable.Get(2742724));
                });

            modelBuilder.Entity(StringTable.Get(2727276), b =>
                {
                    b.Navigation(StringTable.Get(2742700));

                    b.Navigation(StringTable.Get(2742714));

                    b.Navigation(StringTable.Get(2742670));

                    b.Navigation(StringTable.Get(2742683));
                });

            modelBuilder.Entity(StringTable.Get(2727239), b =>
                {
                    b.Navigation(StringTable.Get(2742676));
                });

            modelBuilder.Entity(StringTable.Get(2726922), b =>
                {
                    b.Navigation(StringTable.Get(2742392));

                    b.Navigation(StringTable.Get(2742390));

                    b.Navigation(StringTable.Get(2742360));

                    b.Navigation(StringTable.Get(2742358));

                    b.Navigation(StringTable.Get(2742330));

                    b.Navigation(StringTable.Get(2742284));

                    b.Navigation(StringTable.Get(2742292));
                });

            modelBuilder.Entity(StringTable.Get(2727084), b =>
                {
                    b.Navigation(StringTable.Get(2742520));

                    b.Navigation(StringTable.Get(2742512));

                    b.Navigation(StringTable.Get(2742469));

                    b.Navigation(StringTable.Get(2742445));

                    b.Navigation(StringTable.Get(2742452));

                    b.Navigation(StringTable.Get(2742426));

                    b.Navigation(StringTable.Get(2743164));

                    b.Navigation(StringTable.Get(2743134));

                    b.Navigation(StringTable.Get(2743088));

                    b.Navigation(StringTable.Get(2743047));

                    b.Navigation(StringTable.Get(2743273));

                    b.Navigation(StringTable.Get(2743280));

                    b.Navigation(StringTable.Get(2743242));

                    b.Navigation(StringTable.Get(2743238));
                });

            modelBuilder.Entity(StringTable.Get(2726238), b =>
                {
                    b.Navigation(StringTable.Get(2743254));
                });

            modelBuilder.Entity(StringTable.Get(2726171), b =>
                {
                    b.Navigation(StringTable.Get(2743215));

                    b.Navigation(StringTable.Get(2743206));
                });

            modelBuilder.Entity(StringTable.Get(2726309), b =>
                {
                    b.Navigation(StringTable.Get(2743228));

                    b.Navigation(StringTable.Get(2743182));

                    b.Navigation(StringTable.Get(2742888));

                    b.Navigation(StringTable.Get(2742896));
                });

            modelBuilder.Entity(StringTable.Get(2725917), b =>
                {
                    b.Navigation(StringTable.Get(2742852));
                });

            modelBuilder.Entity(StringTable.Get(2726898), b =>
                {
                    b.Navigation(StringTable.Get(2742830));
                });

            modelBuilder.Entity(StringTable.Get(2721768), b =>
                {
                    b.Navigation(StringTable.Get(2742845));
                });
#pragma warning restore 612, 618
        }
    }
}
