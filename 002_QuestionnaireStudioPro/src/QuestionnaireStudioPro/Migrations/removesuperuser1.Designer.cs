using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuestionnaireStudioPro.Migrations
{
    public partial class removesuperuser1 : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation(StringTable.Get(2272583), StringTable.Get(2272461))
                .HasAnnotation(StringTable.Get(2272871), 63);

            modelBuilder.HasPostgresExtension(StringTable.Get(2272818));
            modelBuilder.UseSerialColumns();

            modelBuilder.Entity(StringTable.Get(2271716), b =>
            {
                b.Property<int>(StringTable.Get(2234623))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2234591));

                b.Property<int>(StringTable.Get(2234623))
                    .UseSerialColumn();

                b.Property<bool>(StringTable.Get(2234512))
                    .HasColumnType(StringTable.Get(2235237));

                b.Property<bool>(StringTable.Get(2235261))
                    .HasColumnType(StringTable.Get(2235237));

                b.Property<bool>(StringTable.Get(2235253))
                    .HasColumnType(StringTable.Get(2235237));

                b.Property<global::System.Guid>(StringTable.Get(2234965))
                    .HasColumnType(StringTable.Get(2235117));

                b.Property<string>(StringTable.Get(2235106))
                    .HasColumnType(StringTable.Get(2235133));

                b.Property<global::System.Guid>(StringTable.Get(2235122))
                    .HasColumnType(StringTable.Get(2235117));

                b.Property<global::System.Guid>(StringTable.Get(2235081))
                    .HasColumnType(StringTable.Get(2235117));

                b.HasKey(StringTable.Get(2234623));

                b.ToTable(StringTable.Get(2235072));
            });

            modelBuilder.Entity(StringTable.Get(2272180), b =>
            {
                b.Property<global::System.Guid>(StringTable.Get(2229684))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2229633));

                b.Property<bool>(StringTable.Get(2229662))
                    .HasColumnType(StringTable.Get(2229355));

                b.Property<string>(StringTable.Get(2229347))
                    .HasColumnType(StringTable.Get(2229371));

                b.Property<int>(StringTable.Get(2229360))
                    .HasColumnType(StringTable.Get(2228577));

                b.Property<string>(StringTable.Get(2229245))
                    .HasColumnType(StringTable.Get(2229371));

                b.Property<global::System.Guid>(StringTable.Get(2229214))
                    .HasColumnType(StringTable.Get(2229633));

                b.Property<string>(StringTable.Get(2229152))
                    .HasColumnType(StringTable.Get(2229371));

                b.Property<string>(StringTable.Get(2229121))
                    .HasColumnType(StringTable.Get(2229371));

                b.Property<string>(StringTable.Get(2231748))
                    .HasColumnType(StringTable.Get(2229371));

                b.Property<string>(StringTable.Get(2230742))
                    .HasColumnType(StringTable.Get(2229371));

                b.Property<int>(StringTable.Get(2230715))
                    .HasColumnType(StringTable.Get(2228577));

                b.HasKey(StringTable.Get(2229684));

                b.HasIndex(StringTable.Get(2229214));

                b.ToTable(StringTable.Get(2231115));
            });

            modelBuilder.Entity(StringTable.Get(2283002), b =>
            {
                b.Property<int>(StringTable.Get(2231196))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2230819));

                b.Property<int>(StringTable.Get(2231196))
                    .UseSerialColumn();

                b.Property<global::System.Guid>(StringTable.Get(2241806))
                    .HasColumnType(StringTable.Get(2241821));

                b.Property<string>(StringTable.Get(2242026))
                    .HasColumnType(StringTable.Get(2241706));

                b.Property<string>(StringTable.Get(2241711))
                    .HasColumnType(StringTable.Get(2241706));

                b.HasKey(StringTable.Get(2231196));

                b.HasIndex(StringTable.Get(2241806));

                b.ToTable(StringTable.Get(2241700));
            });

            modelBuilder.Entity(StringTable.Get(2282939), b =>
            {
                b.Property<string>(StringTable.Get(2241718))
                    .HasColumnType(StringTable.Get(2241669));

                b.Property<global::System.Guid>(StringTable.Get(2241310))
                    .HasColumnType(StringTable.Get(2241528));

                b.Property<global::System.DateTime>(StringTable.Get(2241533))
                    .HasColumnType(StringTable.Get(2241486));

                b.Property<string>(StringTable.Get(2241450))
                    .HasColumnType(StringTable.Get(2241669));

                b.HasKey(StringTable.Get(2241718));

                b.ToTable(StringTable.Get(2241447));

                b.HasData(
                    new
                    {
                        Id = StringTable.Get(2241419),
                        ConcurrencyStamp = new global::System.Guid(StringTable.Get(2241430)),
                        CreatedAt = new global::System.DateTime(1, 1, 1, 0, 0, 0, 0, global::System.DateTimeKind.Unspecified),
                        Name = StringTable.Get(2243961)
                    });
            });

            modelBuilder.Entity(StringTable.Get(2283083), b =>
            {
                b.Property<string>(StringTable.Get(2243848))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<int>(StringTable.Get(2244554))
                    .HasColumnType(StringTable.Get(2244343));

                b.Property<string>(StringTable.Get(2242880))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<global::System.DateTime>(StringTable.Get(2242910))
                    .HasColumnType(StringTable.Get(2243028));

                b.Property<string>(StringTable.Get(2242992))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<global::System.Nullable<int>>(StringTable.Get(2242671))
                    .HasColumnType(StringTable.Get(2244343));

                b.Property<string>(StringTable.Get(2242575))
                    .IsConcurrencyToken()
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<global::System.Nullable<int>>(StringTable.Get(2242583))
                    .HasColumnType(StringTable.Get(2244343));

                b.Property<global::System.DateTime>(StringTable.Get(2243346))
                    .HasColumnType(StringTable.Get(2243028));

                b.Property<global::System.DateTime>(StringTable.Get(2237367))
                    .HasColumnType(StringTable.Get(2243028));

                b.Property<string>(StringTable.Get(2237340))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2237032))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.Get(2237031));

                b.Property<bool>(StringTable.Get(2237006))
                    .HasColumnType(StringTable.Get(2237021));

                b.Property<string>(StringTable.Get(2236967))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2236976))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2236938))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2236959))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2236950))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2237164))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<bool>(StringTable.Get(2237156))
                    .HasColumnType(StringTable.Get(2237021));

                b.Property<bool>(StringTable.Get(2237182))
                    .HasColumnType(StringTable.Get(2237021));

                b.Property<global::System.DateTime>(StringTable.Get(2239871))
                    .HasColumnType(StringTable.Get(2243028));

                b.Property<string>(StringTable.Get(2239499))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2240428))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2239236))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<bool>(StringTable.Get(2239364))
                    .HasColumnType(StringTable.Get(2237021));

                b.Property<global::System.Nullable<global::System.DateTimeOffset>>(StringTable.Get(2239079))
                    .HasColumnType(StringTable.Get(2239050));

                b.Property<string>(StringTable.Get(2250006))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.Get(2237031));

                b.Property<string>(StringTable.Get(2250239))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.Get(2237031));

                b.Property<string>(StringTable.Get(2250121))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2250118))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<bool>(StringTable.Get(2250130))
                    .HasColumnType(StringTable.Get(2237021));

                b.Property<string>(StringTable.Get(2249831))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2249841))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2249807))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<global::System.Nullable<int>>(StringTable.Get(2249816))
                    .HasColumnType(StringTable.Get(2244343));

                b.Property<string>(StringTable.Get(2249809))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2249763))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2249975))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2249950))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2249889))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2250606))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2250597))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<bool>(StringTable.Get(2250621))
                    .HasColumnType(StringTable.Get(2237021));

                b.Property<string>(StringTable.Get(2250574))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2250589))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.Get(2237031));

                b.Property<string>(StringTable.Get(2250582))
                    .HasColumnType(StringTable.Get(2243846));

                b.Property<string>(StringTable.Get(2250537))
                    .HasColumnType(StringTable.Get(2243846));

                b.HasKey(StringTable.Get(2243848));

                b.HasIndex(StringTable.Get(2242671));

                b.HasIndex(StringTable.Get(2242583));

                b.HasIndex(StringTable.Get(2250006))
                    .HasDatabaseName(StringTable.Get(2250529));

                b.HasIndex(StringTable.Get(2250239))
                    .IsUnique()
                    .HasDatabaseName(StringTable.Get(2250546));

                b.HasIndex(StringTable.Get(2249816));

                b.ToTable(StringTable.Get(2250724), (string)null);
            });

            modelBuilder.Entity(StringTable.Get(2283201), b =>
            {
                b.Property<int>(StringTable.Get(2250441))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2248713));

                b.Property<int>(StringTable.Get(2250441))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2248705))
                    .HasColumnType(StringTable.Get(2252672));

                b.Property<string>(StringTable.Get(2252701))
                    .HasColumnType(StringTable.Get(2252672));

                b.Property<bool>(StringTable.Get(2252691))
                    .HasColumnType(StringTable.Get(2252396));

                b.Property<string>(StringTable.Get(2252388))
                    .HasColumnType(StringTable.Get(2252672));

                b.Property<bool>(StringTable.Get(2252446))
                    .HasColumnType(StringTable.Get(2252396));

                b.HasKey(StringTable.Get(2250441));

                b.ToTable(StringTable.Get(2251077));
            });

            modelBuilder.Entity(StringTable.Get(2281768), b =>
            {
                b.Property<int>(StringTable.Get(2246010))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2246447));

                b.Property<int>(StringTable.Get(2246010))
                    .UseSerialColumn();

                b.Property<bool>(StringTable.Get(2246439))
                    .HasColumnType(StringTable.Get(2246310));

                b.Property<string>(StringTable.Get(2246288))
                    .HasColumnType(StringTable.Get(2246293));

                b.Property<int>(StringTable.Get(2244970))
                    .HasColumnType(StringTable.Get(2246447));

                b.HasKey(StringTable.Get(2246010));

                b.HasIndex(StringTable.Get(2244970));

                b.ToTable(StringTable.Get(2244963));
            });

            modelBuilder.Entity(StringTable.Get(2281755), b =>
            {
                b.Property<int>(StringTable.Get(2244688))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2244645));

                b.Property<int>(StringTable.Get(2244688))
                    .UseSerialColumn();

                b.Property<bool>(StringTable.Get(2244661))
                    .HasColumnType(StringTable.Get(2244767));

                b.Property<string>(StringTable.Get(2244759))
                    .HasColumnType(StringTable.Get(2245523));

                b.HasKey(StringTable.Get(2244688));

                b.ToTable(StringTable.Get(2245219));
            });

            modelBuilder.Entity(StringTable.Get(2281891), b =>
            {
                b.Property<int>(StringTable.Get(2245245))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2248652));

                b.Property<int>(StringTable.Get(2245245))
                    .UseSerialColumn();

                b.Property<int>(StringTable.Get(2248251))
                    .HasColumnType(StringTable.Get(2248652));

                b.Property<string>(StringTable.Get(2248247))
                    .HasColumnType(StringTable.Get(2246951));

                b.Property<string>(StringTable.Get(2246961))
                    .HasColumnType(StringTable.Get(2246951));

                b.Property<global::System.DateTime>(StringTable.Get(2246937))
                    .HasColumnType(StringTable.Get(2246934));

                b.Property<string>(StringTable.Get(2247154))
                    .HasColumnType(StringTable.Get(2246951));

                b.Property<bool>(StringTable.Get(2247118))
                    .HasColumnType(StringTable.Get(2246875));

                b.Property<bool>(StringTable.Get(2247589))
                    .HasColumnType(StringTable.Get(2246875));

                b.Property<bool>(StringTable.Get(2247601))
                    .HasColumnType(StringTable.Get(2246875));

                b.Property<string>(StringTable.Get(2247565))
                    .HasColumnType(StringTable.Get(2246951));

                b.Property<int>(StringTable.Get(2247558))
                    .HasColumnType(StringTable.Get(2248652));

                b.Property<string>(StringTable.Get(2247208))
                    .HasColumnType(StringTable.Get(2246951));

                b.Property<global::System.DateTime>(StringTable.Get(2247216))
                    .HasColumnType(StringTable.Get(2246934));

                b.Property<string>(StringTable.Get(2247193))
                    .HasColumnType(StringTable.Get(2246951));

                b.Property<string>(StringTable.Get(2247403))
                    .HasColumnType(StringTable.Get(2246951));

                b.Property<int>(StringTable.Get(2258765))
                    .HasColumnType(StringTable.Get(2248652));

                b.Property<string>(StringTable.Get(2258647))
                    .HasColumnType(StringTable.Get(2246951));

                b.Property<string>(StringTable.Get(2258605))
                    .HasColumnType(StringTable.Get(2246951));

                b.Property<string>(StringTable.Get(2258595))
                    .HasColumnType(StringTable.Get(2246951));

                b.HasKey(StringTable.Get(2245245));

                b.ToTable(StringTable.Get(2258599));
            });

            modelBuilder.Entity(StringTable.Get(2281702), b =>
            {
                b.Property<int>(StringTable.Get(2258611))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2258590));

                b.Property<int>(StringTable.Get(2258611))
                    .UseSerialColumn();

                b.Property<int>(StringTable.Get(2258582))
                    .HasColumnType(StringTable.Get(2258590));

                b.Property<int>(StringTable.Get(2257265))
                    .HasColumnType(StringTable.Get(2258590));

                b.Property<string>(StringTable.Get(2257726))
                    .HasColumnType(StringTable.Get(2260228));

                b.Property<bool>(StringTable.Get(2260249))
                    .HasColumnType(StringTable.Get(2260918));

                b.Property<int>(StringTable.Get(2259070))
                    .HasColumnType(StringTable.Get(2258590));

                b.Property<string>(StringTable.Get(2259038))
                    .HasColumnType(StringTable.Get(2260228));

                b.HasKey(StringTable.Get(2258611));

                b.HasIndex(StringTable.Get(2259070));

                b.ToTable(StringTable.Get(2259738));
            });

            modelBuilder.Entity(StringTable.Get(2282349), b =>
            {
                b.Property<int>(StringTable.Get(2254313))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2254328));

                b.Property<int>(StringTable.Get(2254313))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2254320))
                    .HasColumnType(StringTable.Get(2254281));

                b.Property<string>(StringTable.Get(2254530))
                    .HasColumnType(StringTable.Get(2254281));

                b.Property<int>(StringTable.Get(2254535))
                    .HasColumnType(StringTable.Get(2254328));

                b.Property<int>(StringTable.Get(2254559))
                    .HasColumnType(StringTable.Get(2254328));

                b.HasKey(StringTable.Get(2254313));

                b.ToTable(StringTable.Get(2253158));
            });

            modelBuilder.Entity(StringTable.Get(2282281), b =>
            {
                b.Property<global::System.Guid>(StringTable.Get(2253084))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2253294));

                b.Property<global::System.Guid>(StringTable.Get(2253297))
                    .HasColumnType(StringTable.Get(2253294));

                b.Property<int>(StringTable.Get(2253188))
                    .HasColumnType(StringTable.Get(2252872));

                b.Property<string>(StringTable.Get(2252864))
                    .HasColumnType(StringTable.Get(2252869));

                b.HasKey(StringTable.Get(2253084));

                b.HasIndex(StringTable.Get(2253297));

                b.ToTable(StringTable.Get(2252890));
            });

            modelBuilder.Entity(StringTable.Get(2284596), b =>
            {
                b.Property<global::System.Guid>(StringTable.Get(2252849))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2252974));

                b.Property<string>(StringTable.Get(2252939))
                    .HasColumnType(StringTable.Get(2253692));

                b.Property<string>(StringTable.Get(2253681))
                    .HasColumnType(StringTable.Get(2253692));

                b.Property<string>(StringTable.Get(2253643))
                    .HasColumnType(StringTable.Get(2253692));

                b.Property<string>(StringTable.Get(2253656))
                    .HasColumnType(StringTable.Get(2253692));

                b.Property<int>(StringTable.Get(2253579))
                    .HasColumnType(StringTable.Get(2253357));

                b.Property<global::System.Guid>(StringTable.Get(2253349))
                    .HasColumnType(StringTable.Get(2252974));

                b.Property<string>(StringTable.Get(2253366))
                    .HasColumnType(StringTable.Get(2253692));

                b.Property<string>(StringTable.Get(2253323))
                    .HasColumnType(StringTable.Get(2253692));

                b.HasKey(StringTable.Get(2252849));

                b.HasIndex(StringTable.Get(2253349));

                b.ToTable(StringTable.Get(2253312));
            });

            modelBuilder.Entity(StringTable.Get(2285448), b =>
            {
                b.Property<global::System.Guid>(StringTable.Get(2256748))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2256742));

                b.Property<global::System.DateTime>(StringTable.Get(2256756))
                    .HasColumnType(StringTable.Get(2256726));

                b.Property<string>(StringTable.Get(2256665))
                    .HasColumnType(StringTable.Get(2255033));

                b.Property<global::System.Guid>(StringTable.Get(2255834))
                    .HasColumnType(StringTable.Get(2256742));

                b.Property<string>(StringTable.Get(2255605))
                    .HasColumnType(StringTable.Get(2255033));

                b.Property<string>(StringTable.Get(2331659))
                    .HasColumnType(StringTable.Get(2255033));

                b.Property<global::System.Guid>(StringTable.Get(2332337))
                    .HasColumnType(StringTable.Get(2256742));

                b.Property<global::System.Guid>(StringTable.Get(2330744))
                    .HasColumnType(StringTable.Get(2256742));

                b.Property<global::System.DateTime>(StringTable.Get(2331392))
                    .HasColumnType(StringTable.Get(2256726));

                b.Property<global::System.Guid>(StringTable.Get(2331136))
                    .HasColumnType(StringTable.Get(2256742));

                b.Property<string>(StringTable.Get(2334183))
                    .HasColumnType(StringTable.Get(2255033));

                b.HasKey(StringTable.Get(2256748));

                b.ToTable(StringTable.Get(2334172));
            });

            modelBuilder.Entity(StringTable.Get(2285157), b =>
            {
                b.Property<global::System.Guid>(StringTable.Get(2334164))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2334140));

                b.Property<byte[]>(StringTable.Get(2334129))
                    .HasColumnType(StringTable.Get(2334111));

                b.Property<bool>(StringTable.Get(2334101))
                    .HasColumnType(StringTable.Get(2333770));

                b.Property<global::System.DateTime>(StringTable.Get(2333788))
                    .HasColumnType(StringTable.Get(2333754));

                b.Property<string>(StringTable.Get(2334595))
                    .HasColumnType(StringTable.Get(2334619));

                b.Property<string>(StringTable.Get(2333315))
                    .HasColumnType(StringTable.Get(2334619));

                b.Property<global::System.DateTime>(StringTable.Get(2333337))
                    .HasColumnType(StringTable.Get(2333754));

                b.Property<global::System.DateTime>(StringTable.Get(2327956))
                    .HasColumnType(StringTable.Get(2333754));

                b.Property<string>(StringTable.Get(2328147))
                    .HasColumnType(StringTable.Get(2334619));

                b.HasKey(StringTable.Get(2334164));

                b.ToTable(StringTable.Get(2326947));
            });

            modelBuilder.Entity(StringTable.Get(2285139), b =>
            {
                b.Property<long>(StringTable.Get(2327421))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2327102));

                b.Property<long>(StringTable.Get(2327421))
                    .UseSerialColumn();

                b.Property<int>(StringTable.Get(2329616))
                    .HasColumnType(StringTable.Get(2329840));

                b.Property<string>(StringTable.Get(2330220))
                    .HasColumnType(StringTable.Get(2330223));

                b.Property<bool>(StringTable.Get(2330212))
                    .HasColumnType(StringTable.Get(2330224));

                b.Property<global::System.DateTime>(StringTable.Get(2330184))
                    .HasColumnType(StringTable.Get(2329033));

                b.Property<string>(StringTable.Get(2329016))
                    .HasColumnType(StringTable.Get(2330223));

                b.Property<string>(StringTable.Get(2329306))
                    .HasColumnType(StringTable.Get(2330223));

                b.Property<string>(StringTable.Get(2340425))
                    .HasColumnType(StringTable.Get(2330223));

                b.Property<string>(StringTable.Get(2340407))
                    .HasColumnType(StringTable.Get(2330223));

                b.HasKey(StringTable.Get(2327421));

                b.ToTable(StringTable.Get(2338870));
            });

            modelBuilder.Entity(StringTable.Get(2283591), b =>
            {
                b.Property<int>(StringTable.Get(2339066))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2339420));

                b.Property<int>(StringTable.Get(2339066))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2342193))
                    .HasColumnType(StringTable.Get(2342145));

                b.Property<global::System.DateTime>(StringTable.Get(2342174))
                    .HasColumnType(StringTable.Get(2342396));

                b.Property<string>(StringTable.Get(2342871))
                    .HasColumnType(StringTable.Get(2342145));

                b.Property<string>(StringTable.Get(2340877))
                    .HasColumnType(StringTable.Get(2342145));

                b.HasKey(StringTable.Get(2339066));

                b.ToTable(StringTable.Get(2340868));
            });

            modelBuilder.Entity(StringTable.Get(2284455), b =>
            {
                b.Property<int>(StringTable.Get(2341100))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2341103));

                b.Property<int>(StringTable.Get(2341100))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2341095))
                    .HasColumnType(StringTable.Get(2341108));

                b.Property<string>(StringTable.Get(2341065))
                    .HasColumnType(StringTable.Get(2341108));

                b.Property<global::System.DateTime>(StringTable.Get(2341057))
                    .HasColumnType(StringTable.Get(2341083));

                b.Property<string>(StringTable.Get(2341010))
                    .HasColumnType(StringTable.Get(2341108));

                b.Property<bool>(StringTable.Get(2341805))
                    .HasColumnType(StringTable.Get(2341775));

                b.Property<bool>(StringTable.Get(2341767))
                    .HasColumnType(StringTable.Get(2341775));

                b.Property<string>(StringTable.Get(2341779))
                    .HasColumnType(StringTable.Get(2341108));

                b.Property<string>(StringTable.Get(2341488))
                    .HasColumnType(StringTable.Get(2341108));

                b.Property<global::System.DateTime>(StringTable.Get(2336238))
                    .HasColumnType(StringTable.Get(2341083));

                b.Property<global::System.DateTime>(StringTable.Get(2336255))
                    .HasColumnType(StringTable.Get(2341083));

                b.Property<string>(StringTable.Get(2336198))
                    .HasColumnType(StringTable.Get(2341108));

                b.Property<int>(StringTable.Get(2336209))
                    .HasColumnType(StringTable.Get(2341103));

                b.HasKey(StringTable.Get(2341100));

                b.ToTable(StringTable.Get(2336627));
            });

            modelBuilder.Entity(StringTable.Get(2278750), b =>
            {
                b.Property<int>(StringTable.Get(2336584))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2336673));

                b.Property<int>(StringTable.Get(2336584))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2336697))
                    .HasColumnType(StringTable.Get(2336702));

                b.HasKey(StringTable.Get(2336584));

                b.ToTable(StringTable.Get(2336691));
            });

            modelBuilder.Entity(StringTable.Get(2278883), b =>
            {
                b.Property<int>(StringTable.Get(2335069))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2334988));

                b.Property<int>(StringTable.Get(2335069))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2334980))
                    .HasColumnType(StringTable.Get(2334997));

                b.Property<string>(StringTable.Get(2335371))
                    .HasColumnType(StringTable.Get(2334997));

                b.Property<int>(StringTable.Get(2337852))
                    .HasColumnType(StringTable.Get(2334988));

                b.Property<int>(StringTable.Get(2338333))
                    .HasColumnType(StringTable.Get(2334988));

                b.HasKey(StringTable.Get(2335069));

                b.HasIndex(StringTable.Get(2337852));

                b.ToTable(StringTable.Get(2337019));
            });

            modelBuilder.Entity(StringTable.Get(2278870), b =>
            {
                b.Property<int>(StringTable.Get(2336969))
                    .HasColumnType(StringTable.Get(2337343));

                b.Property<int>(StringTable.Get(2348316))
                    .HasColumnType(StringTable.Get(2337343));

                b.HasKey(StringTable.Get(2336969), StringTable.Get(2348316));

                b.HasIndex(StringTable.Get(2348316));

                b.ToTable(StringTable.Get(2348523));
            });

            modelBuilder.Entity(StringTable.Get(2278814), b =>
            {
                b.Property<int>(StringTable.Get(2348541))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2348441));

                b.Property<int>(StringTable.Get(2348541))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2348433))
                    .HasColumnType(StringTable.Get(2348040));

                b.Property<int>(StringTable.Get(2348194))
                    .HasColumnType(StringTable.Get(2348441));

                b.Property<int>(StringTable.Get(2348222))
                    .HasColumnType(StringTable.Get(2348441));

                b.HasKey(StringTable.Get(2348541));

                b.HasIndex(StringTable.Get(2348194));

                b.ToTable(StringTable.Get(2347916));
            });

            modelBuilder.Entity(StringTable.Get(2278464), b =>
            {
                b.Property<int>(StringTable.Get(2347925))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2350725));

                b.Property<int>(StringTable.Get(2347925))
                    .UseSerialColumn();

                b.Property<int>(StringTable.Get(2350749))
                    .HasColumnType(StringTable.Get(2350725));

                b.Property<string>(StringTable.Get(2350740))
                    .HasColumnType(StringTable.Get(2349420));

                b.HasKey(StringTable.Get(2347925));

                b.HasIndex(StringTable.Get(2350749));

                b.ToTable(StringTable.Get(2349924));
            });

            modelBuilder.Entity(StringTable.Get(2278463), b =>
            {
                b.Property<int>(StringTable.Get(2350048))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2350074));

                b.Property<int>(StringTable.Get(2350048))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2350066))
                    .HasColumnType(StringTable.Get(2344387));

                b.Property<string>(StringTable.Get(2344010))
                    .HasColumnType(StringTable.Get(2344387));

                b.Property<global::System.DateTime>(StringTable.Get(2344024))
                    .HasColumnType(StringTable.Get(2344021));

                b.Property<global::System.DateTime>(StringTable.Get(2343945))
                    .HasColumnType(StringTable.Get(2344021));

                b.Property<string>(StringTable.Get(2343962))
                    .HasColumnType(StringTable.Get(2344387));

                b.Property<string>(StringTable.Get(2344169))
                    .HasColumnType(StringTable.Get(2344387));

                b.HasKey(StringTable.Get(2350048));

                b.ToTable(StringTable.Get(2344184));
            });

            modelBuilder.Entity(StringTable.Get(2278627), b =>
            {
                b.Property<global::System.Guid>(StringTable.Get(2343447))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2343650));

                b.Property<bool>(StringTable.Get(2343668))
                    .HasColumnType(StringTable.Get(2343620));

                b.Property<bool>(StringTable.Get(2343644))
                    .HasColumnType(StringTable.Get(2343620));

                b.Property<string>(StringTable.Get(2343599))
                    .HasColumnType(StringTable.Get(2343615));

                b.Property<string>(StringTable.Get(2346050))
                    .HasColumnType(StringTable.Get(2343615));

                b.Property<int>(StringTable.Get(2345998))
                    .HasColumnType(StringTable.Get(2345987));

                b.Property<string>(StringTable.Get(2346011))
                    .HasColumnType(StringTable.Get(2343615));

                b.Property<string>(StringTable.Get(2346005))
                    .HasColumnType(StringTable.Get(2343615));

                b.Property<bool>(StringTable.Get(2346223))
                    .HasColumnType(StringTable.Get(2343620));

                b.Property<bool>(StringTable.Get(2346188))
                    .HasColumnType(StringTable.Get(2343620));

                b.Property<bool>(StringTable.Get(2344993))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2343620))
                    .HasDefaultValue(false);

                b.Property<int>(StringTable.Get(2345009))
                    .HasColumnType(StringTable.Get(2345987));

                b.Property<string>(StringTable.Get(2344961))
                    .HasColumnType(StringTable.Get(2343615));

                b.Property<string>(StringTable.Get(2344985))
                    .HasColumnType(StringTable.Get(2343615));

                b.Property<int>(StringTable.Get(2344981))
                    .HasColumnType(StringTable.Get(2345987));

                b.Property<string>(StringTable.Get(2345189))
                    .HasColumnType(StringTable.Get(2343615));

                b.Property<string>(StringTable.Get(2345213))
                    .HasColumnType(StringTable.Get(2343615));

                b.Property<int>(StringTable.Get(2345166))
                    .HasColumnType(StringTable.Get(2345987));

                b.Property<int>(StringTable.Get(2345158))
                    .HasColumnType(StringTable.Get(2345987));

                b.Property<global::System.Guid>(StringTable.Get(2345181))
                    .HasColumnType(StringTable.Get(2343650));

                b.Property<float>(StringTable.Get(2345140))
                    .HasColumnType(StringTable.Get(2345095));

                b.Property<float>(StringTable.Get(2345722))
                    .HasColumnType(StringTable.Get(2345095));

                b.Property<string>(StringTable.Get(2356602))
                    .HasColumnType(StringTable.Get(2343615));

                b.Property<float>(StringTable.Get(2355545))
                    .HasColumnType(StringTable.Get(2345095));

                b.Property<string>(StringTable.Get(2355444))
                    .HasColumnType(StringTable.Get(2343615));

                b.Property<float>(StringTable.Get(2355887))
                    .HasColumnType(StringTable.Get(2345095));

                b.Property<string>(StringTable.Get(2355897))
                    .HasColumnType(StringTable.Get(2343615));

                b.Property<string>(StringTable.Get(2355902))
                    .HasColumnType(StringTable.Get(2343615));

                b.Property<int>(StringTable.Get(2358639))
                    .HasColumnType(StringTable.Get(2345987));

                b.Property<string>(StringTable.Get(2358537))
                    .HasColumnType(StringTable.Get(2343615));

                b.Property<int>(StringTable.Get(2358765))
                    .HasColumnType(StringTable.Get(2345987));

                b.Property<string>(StringTable.Get(2358729))
                    .HasColumnType(StringTable.Get(2343615));

                b.Property<int>(StringTable.Get(2359070))
                    .HasColumnType(StringTable.Get(2345987));

                b.Property<string>(StringTable.Get(2359238))
                    .HasColumnType(StringTable.Get(2343615));

                b.Property<int>(StringTable.Get(2357521))
                    .HasColumnType(StringTable.Get(2345987));

                b.HasKey(StringTable.Get(2343447));

                b.HasIndex(StringTable.Get(2345181));

                b.ToTable(StringTable.Get(2357733));
            });

            modelBuilder.Entity(StringTable.Get(2278610), b =>
            {
                b.Property<int>(StringTable.Get(2358185))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2352921));

                b.Property<int>(StringTable.Get(2358185))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2351784))
                    .HasColumnType(StringTable.Get(2351789));

                b.Property<string>(StringTable.Get(2351775))
                    .HasColumnType(StringTable.Get(2351789));

                b.Property<global::System.Guid>(StringTable.Get(2354894))
                    .HasColumnType(StringTable.Get(2354905));

                b.HasKey(StringTable.Get(2358185));

                b.HasIndex(StringTable.Get(2354894));

                b.ToTable(StringTable.Get(2354879));
            });

            modelBuilder.Entity(StringTable.Get(2279273), b =>
            {
                b.Property<global::System.Guid>(StringTable.Get(2354820))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2353522));

                b.Property<global::System.DateTime>(StringTable.Get(2353310))
                    .HasColumnType(StringTable.Get(2353904));

                b.Property<string>(StringTable.Get(2353796))
                    .HasColumnType(StringTable.Get(2299729));

                b.Property<bool>(StringTable.Get(2299677))
                    .HasColumnType(StringTable.Get(2299901));

                b.Property<global::System.Nullable<int>>(StringTable.Get(2299808))
                    .HasColumnType(StringTable.Get(2298221));

                b.Property<global::System.Nullable<int>>(StringTable.Get(2297990))
                    .HasColumnType(StringTable.Get(2298221));

                b.Property<bool>(StringTable.Get(2298003))
                    .HasColumnType(StringTable.Get(2299901));

                b.Property<global::System.Nullable<global::System.DateTime>>(StringTable.Get(2298734))
                    .HasColumnType(StringTable.Get(2353904));

                b.Property<global::System.DateTime>(StringTable.Get(2298744))
                    .HasColumnType(StringTable.Get(2353904));

                b.Property<string>(StringTable.Get(2298685))
                    .HasColumnType(StringTable.Get(2299729));

                b.Property<string>(StringTable.Get(2301390))
                    .HasColumnType(StringTable.Get(2299729));

                b.Property<string>(StringTable.Get(2300979))
                    .HasColumnType(StringTable.Get(2299729));

                b.Property<int>(StringTable.Get(2301464))
                    .HasColumnType(StringTable.Get(2298221));

                b.Property<int>(StringTable.Get(2301463))
                    .HasColumnType(StringTable.Get(2298221));

                b.Property<bool>(StringTable.Get(2301665))
                    .HasColumnType(StringTable.Get(2299901));

                b.Property<global::System.DateTime>(StringTable.Get(2301680))
                    .HasColumnType(StringTable.Get(2353904));

                b.Property<int>(StringTable.Get(2301646))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2298221))
                    .HasDefaultValue(0);

                b.Property<global::System.Nullable<global::System.DateTime>>(StringTable.Get(2301605))
                    .HasColumnType(StringTable.Get(2353904));

                b.Property<int>(StringTable.Get(2300268))
                    .HasColumnType(StringTable.Get(2298221));

                b.Property<string>(StringTable.Get(2300284))
                    .HasColumnType(StringTable.Get(2299729));

                b.Property<string>(StringTable.Get(2300274))
                    .HasColumnType(StringTable.Get(2299729));

                b.HasKey(StringTable.Get(2354820));

                b.ToTable(StringTable.Get(2300279));
            });

            modelBuilder.Entity(StringTable.Get(2279248), b =>
            {
                b.Property<int>(StringTable.Get(2300220))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2300188));

                b.Property<int>(StringTable.Get(2300220))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2300180))
                    .HasColumnType(StringTable.Get(2300387));

                b.Property<global::System.Guid>(StringTable.Get(2300408))
                    .HasColumnType(StringTable.Get(2300360));

                b.HasKey(StringTable.Get(2300220));

                b.HasIndex(StringTable.Get(2300180));

                b.HasIndex(StringTable.Get(2300408));

                b.ToTable(StringTable.Get(2300365));
            });

            modelBuilder.Entity(StringTable.Get(2278254), b =>
            {
                b.Property<int>(StringTable.Get(2300374))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2295186));

                b.Property<int>(StringTable.Get(2300374))
                    .UseSerialColumn();

                b.Property<int>(StringTable.Get(2295517))
                    .HasColumnType(StringTable.Get(2295186));

                b.Property<bool>(StringTable.Get(2295452))
                    .HasColumnType(StringTable.Get(2295446));

                b.Property<global::System.Guid>(StringTable.Get(2294126))
                    .HasColumnType(StringTable.Get(2294142));

                b.Property<string>(StringTable.Get(2294131))
                    .IsRequired()
                    .HasColumnType(StringTable.Get(2294074));

                b.HasKey(StringTable.Get(2300374));

                b.HasAlternateKey(StringTable.Get(2294126), StringTable.Get(2294131), StringTable.Get(2295517));

                b.HasIndex(StringTable.Get(2294131));

                b.ToTable(StringTable.Get(2294263));
            });

            modelBuilder.Entity(StringTable.Get(2278198), b =>
            {
                b.Property<int>(StringTable.Get(2297842))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2297818));

                b.Property<int>(StringTable.Get(2297842))
                    .UseSerialColumn();

                b.Property<int>(StringTable.Get(2297815))
                    .HasColumnType(StringTable.Get(2297818));

                b.Property<global::System.Guid>(StringTable.Get(2307209))
                    .HasColumnType(StringTable.Get(2307225));

                b.HasKey(StringTable.Get(2297842));

                b.HasIndex(StringTable.Get(2297815));

                b.HasIndex(StringTable.Get(2307209));

                b.ToTable(StringTable.Get(2307230));
            });

            modelBuilder.Entity(StringTable.Get(2278345), b =>
            {
                b.Property<int>(StringTable.Get(2306343))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2306522));

                b.Property<int>(StringTable.Get(2306343))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2306514))
                    .HasColumnType(StringTable.Get(2306477));

                b.Property<string>(StringTable.Get(2306466))
                    .IsRequired()
                    .HasColumnType(StringTable.Get(2306477));

                b.Property<global::System.Guid>(StringTable.Get(2306493))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2309226))
                    .HasDefaultValue(new global::System.Guid(StringTable.Get(2309231)));

                b.Property<string>(StringTable.Get(2309188))
                    .IsRequired()
                    .HasColumnType(StringTable.Get(2306477));

                b.Property<string>(StringTable.Get(2309203))
                    .IsRequired()
                    .HasColumnType(StringTable.Get(2306477));

                b.Property<int>(StringTable.Get(2309165))
                    .HasColumnType(StringTable.Get(2306522));

                b.Property<int>(StringTable.Get(2309156))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2306522))
                    .HasDefaultValue(0);

                b.Property<global::System.Guid>(StringTable.Get(2309183))
                    .HasColumnType(StringTable.Get(2309226));

                b.Property<global::System.Guid>(StringTable.Get(2309146))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2309226))
                    .HasDefaultValue(new global::System.Guid(StringTable.Get(2309231)));

                b.Property<global::System.Guid>(StringTable.Get(2308119))
                    .HasColumnType(StringTable.Get(2309226));

                b.HasKey(StringTable.Get(2306343));

                b.HasAlternateKey(StringTable.Get(2306466), StringTable.Get(2309183), StringTable.Get(2306493), StringTable.Get(2309188), StringTable.Get(2309203));

                b.HasIndex(StringTable.Get(2309183));

                b.ToTable(StringTable.Get(2308627));
            });

            modelBuilder.Entity(StringTable.Get(2278078), b =>
            {
                b.Property<global::System.Guid>(StringTable.Get(2308856))
                    .HasColumnType(StringTable.Get(2308772));

                b.Property<string>(StringTable.Get(2308793))
                    .HasColumnType(StringTable.Get(2303549));

                b.Property<string>(StringTable.Get(2303491))
                    .HasColumnType(StringTable.Get(2303549));

                b.Property<string>(StringTable.Get(2303506))
                    .HasColumnType(StringTable.Get(2303549));

                b.Property<bool>(StringTable.Get(2302792))
                    .HasColumnType(StringTable.Get(2302801));

                b.Property<bool>(StringTable.Get(2302761))
                    .HasColumnType(StringTable.Get(2302801));

                b.Property<bool>(StringTable.Get(2302770))
                    .HasColumnType(StringTable.Get(2302801));

                b.Property<string>(StringTable.Get(2305068))
                    .HasColumnType(StringTable.Get(2303549));

                b.HasKey(StringTable.Get(2308856));

                b.ToTable(StringTable.Get(2304427));
            });

            modelBuilder.Entity(StringTable.Get(2280777), b =>
            {
                b.Property<global::System.Guid>(StringTable.Get(2304196))
                    .HasColumnType(StringTable.Get(2304218));

                b.Property<int>(StringTable.Get(2304825))
                    .HasColumnType(StringTable.Get(2304796));

                b.Property<bool>(StringTable.Get(2305005))
                    .HasColumnType(StringTable.Get(2315819));

                b.Property<bool>(StringTable.Get(2315937))
                    .HasColumnType(StringTable.Get(2315819));

                b.Property<bool>(StringTable.Get(2315921))
                    .HasColumnType(StringTable.Get(2315819));

                b.Property<bool>(StringTable.Get(2314694))
                    .HasColumnType(StringTable.Get(2315819));

                b.Property<bool>(StringTable.Get(2314348))
                    .HasColumnType(StringTable.Get(2315819));

                b.Property<string>(StringTable.Get(2314769))
                    .HasColumnType(StringTable.Get(2318117));

                b.Property<string>(StringTable.Get(2318090))
                    .HasColumnType(StringTable.Get(2318117));

                b.Property<bool>(StringTable.Get(2316502))
                    .HasColumnType(StringTable.Get(2315819));

                b.Property<string>(StringTable.Get(2311572))
                    .HasColumnType(StringTable.Get(2318117));

                b.Property<global::System.Nullable<int>>(StringTable.Get(2311289))
                    .HasColumnType(StringTable.Get(2304796));

                b.Property<string>(StringTable.Get(2311242))
                    .HasColumnType(StringTable.Get(2318117));

                b.Property<string>(StringTable.Get(2311207))
                    .HasColumnType(StringTable.Get(2318117));

                b.Property<bool>(StringTable.Get(2311836))
                    .HasColumnType(StringTable.Get(2315819));

                b.Property<bool>(StringTable.Get(2310471))
                    .HasColumnType(StringTable.Get(2315819));

                b.Property<bool>(StringTable.Get(2310442))
                    .HasColumnType(StringTable.Get(2315819));

                b.Property<string>(StringTable.Get(2310439))
                    .HasColumnType(StringTable.Get(2318117));

                b.Property<global::System.Nullable<global::System.TimeSpan>>(StringTable.Get(2310412))
                    .HasColumnType(StringTable.Get(2310625));

                b.Property<int>(StringTable.Get(2310650))
                    .HasColumnType(StringTable.Get(2304796));

                b.Property<string>(StringTable.Get(2310593))
                    .HasColumnType(StringTable.Get(2318117));

                b.Property<string>(StringTable.Get(2313265))
                    .HasColumnType(StringTable.Get(2318117));

                b.Property<string>(StringTable.Get(2313432))
                    .HasColumnType(StringTable.Get(2318117));

                b.Property<bool>(StringTable.Get(2313401))
                    .HasColumnType(StringTable.Get(2315819));

                b.Property<bool>(StringTable.Get(2312532))
                    .HasColumnType(StringTable.Get(2315819));

                b.Property<bool>(StringTable.Get(2312749))
                    .HasColumnType(StringTable.Get(2315819));

                b.Property<bool>(StringTable.Get(2312752))
                    .HasColumnType(StringTable.Get(2315819));

                b.Property<bool>(StringTable.Get(2324219))
                    .HasColumnType(StringTable.Get(2315819));

                b.Property<bool>(StringTable.Get(2324165))
                    .HasColumnType(StringTable.Get(2315819));

                b.Property<bool>(StringTable.Get(2324121))
                    .HasColumnType(StringTable.Get(2315819));

                b.Property<string>(StringTable.Get(2322763))
                    .HasColumnType(StringTable.Get(2318117));

                b.Property<bool>(StringTable.Get(2322752))
                    .HasColumnType(StringTable.Get(2315819));

                b.Property<string>(StringTable.Get(2322770))
                    .HasColumnType(StringTable.Get(2318117));

                b.Property<string>(StringTable.Get(2322862))
                    .HasColumnType(StringTable.Get(2318117));

                b.Property<string>(StringTable.Get(2322539))
                    .HasColumnType(StringTable.Get(2318117));

                b.Property<string>(StringTable.Get(2322550))
                    .HasColumnType(StringTable.Get(2318117));

                b.Property<double>(StringTable.Get(2322465))
                    .HasColumnType(StringTable.Get(2325998));

                b.Property<string>(StringTable.Get(2326330))
                    .HasColumnType(StringTable.Get(2318117));

                b.HasKey(StringTable.Get(2304196));

                b.ToTable(StringTable.Get(2318382));
            });

            modelBuilder.Entity(StringTable.Get(2280703), b =>
            {
                b.Property<global::System.Guid>(StringTable.Get(2318508))
                    .HasColumnType(StringTable.Get(2318483));

                b.Property<bool>(StringTable.Get(2321676))
                    .HasColumnType(StringTable.Get(2322037));

                b.Property<string>(StringTable.Get(2320564))
                    .HasColumnType(StringTable.Get(2320534));

                b.Property<int>(StringTable.Get(2321348))
                    .HasColumnType(StringTable.Get(2398030));

                b.Property<bool>(StringTable.Get(2398022))
                    .HasColumnType(StringTable.Get(2322037));

                b.Property<long>(StringTable.Get(2398178))
                    .HasColumnType(StringTable.Get(2398193));

                b.Property<string>(StringTable.Get(2398159))
                    .HasColumnType(StringTable.Get(2320534));

                b.Property<string>(StringTable.Get(2397179))
                    .HasColumnType(StringTable.Get(2320534));

                b.Property<int>(StringTable.Get(2397125))
                    .HasColumnType(StringTable.Get(2398030));

                b.HasKey(StringTable.Get(2318508));

                b.ToTable(StringTable.Get(2397138));
            });

            modelBuilder.Entity(StringTable.Get(2281422), b =>
            {
                b.Property<int>(StringTable.Get(2397108))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2397111));

                b.Property<int>(StringTable.Get(2397108))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2397071))
                    .HasColumnType(StringTable.Get(2397059));

                b.Property<global::System.Guid>(StringTable.Get(2396672))
                    .HasColumnType(StringTable.Get(2396908));

                b.HasKey(StringTable.Get(2397108));

                b.HasIndex(StringTable.Get(2396672))
                    .IsUnique();

                b.ToTable(StringTable.Get(2396897));
            });

            modelBuilder.Entity(StringTable.Get(2281150), b =>
            {
                b.Property<int>(StringTable.Get(2396873))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2399039));

                b.Property<int>(StringTable.Get(2396873))
                    .UseSerialColumn();

                b.Property<int>(StringTable.Get(2393275))
                    .HasColumnType(StringTable.Get(2399039));

                b.Property<global::System.Guid>(StringTable.Get(2393976))
                    .HasColumnType(StringTable.Get(2393928));

                b.Property<string>(StringTable.Get(2393933))
                    .HasColumnType(StringTable.Get(2393944));

                b.HasKey(StringTable.Get(2396873));

                b.HasIndex(StringTable.Get(2393976));

                b.ToTable(StringTable.Get(2392438));
            });

            modelBuilder.Entity(StringTable.Get(2279782), b =>
            {
                b.Property<int>(StringTable.Get(2392408))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2392569));

                b.Property<int>(StringTable.Get(2392408))
                    .UseSerialColumn();

                b.Property<global::System.Nullable<global::System.DateTime>>(StringTable.Get(2395220))
                    .HasColumnType(StringTable.Get(2395180));

                b.Property<global::System.Guid>(StringTable.Get(2395149))
                    .HasColumnType(StringTable.Get(2395374));

                b.Property<global::System.Nullable<global::System.DateTime>>(StringTable.Get(2395387))
                    .HasColumnType(StringTable.Get(2395180));

                b.Property<global::System.Nullable<int>>(StringTable.Get(2394850))
                    .HasColumnType(StringTable.Get(2392569));

                b.HasKey(StringTable.Get(2392408));

                b.HasIndex(StringTable.Get(2395149));

                b.HasIndex(StringTable.Get(2394850))
                    .IsUnique();

                b.ToTable(StringTable.Get(2394877));
            });

            modelBuilder.Entity(StringTable.Get(2279730), b =>
            {
                b.Property<int>(StringTable.Get(2406283))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2406007));

                b.Property<int>(StringTable.Get(2406283))
                    .UseSerialColumn();

                b.Property<int>(StringTable.Get(2405967))
                    .HasColumnType(StringTable.Get(2406007));

                b.Property<bool>(StringTable.Get(2405905))
                    .HasColumnType(StringTable.Get(2406127));

                b.Property<string>(StringTable.Get(2406119))
                    .HasColumnType(StringTable.Get(2406130));

                b.HasKey(StringTable.Get(2406283));

                b.HasIndex(StringTable.Get(2405967));

                b.ToTable(StringTable.Get(2406094));
            });

            modelBuilder.Entity(StringTable.Get(2279892), b =>
            {
                b.Property<global::System.Guid>(StringTable.Get(2404718))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2404675));

                b.Property<global::System.DateTime>(StringTable.Get(2404696))
                    .HasColumnType(StringTable.Get(2404693));

                b.Property<string>(StringTable.Get(2404657))
                    .HasColumnType(StringTable.Get(2404621));

                b.Property<string>(StringTable.Get(2404610))
                    .HasColumnType(StringTable.Get(2404621));

                b.Property<global::System.Guid>(StringTable.Get(2404624))
                    .HasColumnType(StringTable.Get(2404675));

                b.Property<global::System.Guid>(StringTable.Get(2404841))
                    .HasColumnType(StringTable.Get(2404675));

                b.Property<string>(StringTable.Get(2404868))
                    .HasColumnType(StringTable.Get(2404621));

                b.Property<string>(StringTable.Get(2407502))
                    .HasColumnType(StringTable.Get(2404621));

                b.Property<string>(StringTable.Get(2408011))
                    .HasColumnType(StringTable.Get(2404621));

                b.Property<string>(StringTable.Get(2407937))
                    .HasColumnType(StringTable.Get(2404621));

                b.Property<string>(StringTable.Get(2406776))
                    .HasColumnType(StringTable.Get(2404621));

                b.Property<global::System.DateTime>(StringTable.Get(2406613))
                    .HasColumnType(StringTable.Get(2404693));

                b.Property<global::System.Guid>(StringTable.Get(2407301))
                    .HasColumnType(StringTable.Get(2404675));

                b.Property<int>(StringTable.Get(2407324))
                    .HasColumnType(StringTable.Get(2407319));

                b.Property<string>(StringTable.Get(2407023))
                    .HasColumnType(StringTable.Get(2404621));

                b.HasKey(StringTable.Get(2404718));

                b.HasIndex(StringTable.Get(2404624));

                b.ToTable(StringTable.Get(2402270));
            });

            modelBuilder.Entity(StringTable.Get(2279809), b =>
            {
                b.Property<int>(StringTable.Get(2402222))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2402230));

                b.Property<int>(StringTable.Get(2402222))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2402190))
                    .HasColumnType(StringTable.Get(2402179));

                b.Property<int>(StringTable.Get(2402200))
                    .HasColumnType(StringTable.Get(2402230));

                b.Property<string>(StringTable.Get(2402197))
                    .HasColumnType(StringTable.Get(2402179));

                b.Property<string>(StringTable.Get(2401901))
                    .HasColumnType(StringTable.Get(2402179));

                b.Property<global::System.DateTime>(StringTable.Get(2401872))
                    .HasColumnType(StringTable.Get(2401832));

                b.Property<string>(StringTable.Get(2401844))
                    .HasColumnType(StringTable.Get(2402179));

                b.Property<string>(StringTable.Get(2401794))
                    .HasColumnType(StringTable.Get(2402179));

                b.Property<string>(StringTable.Get(2401819))
                    .HasColumnType(StringTable.Get(2402179));

                b.Property<string>(StringTable.Get(2401813))
                    .HasColumnType(StringTable.Get(2402179));

                b.Property<bool>(StringTable.Get(2402024))
                    .HasColumnType(StringTable.Get(2402017));

                b.Property<string>(StringTable.Get(2402041))
                    .HasColumnType(StringTable.Get(2402179));

                b.Property<string>(StringTable.Get(2402034))
                    .HasColumnType(StringTable.Get(2402179));

                b.Property<global::System.Guid>(StringTable.Get(2400419))
                    .HasColumnType(StringTable.Get(2402665));

                b.Property<string>(StringTable.Get(2402670))
                    .HasColumnType(StringTable.Get(2402179));

                b.Property<global::System.Nullable<global::System.DateTime>>(StringTable.Get(2402661))
                    .HasColumnType(StringTable.Get(2401832));

                b.Property<int>(StringTable.Get(2402672))
                    .HasColumnType(StringTable.Get(2402230));

                b.Property<string>(StringTable.Get(2402637))
                    .HasColumnType(StringTable.Get(2402179));

                b.Property<global::System.DateTime>(StringTable.Get(2402630))
                    .HasColumnType(StringTable.Get(2401832));

                b.Property<global::System.DateTime>(StringTable.Get(2402655))
                    .HasColumnType(StringTable.Get(2401832));

                b.Property<global::System.DateTime>(StringTable.Get(2402604))
                    .HasColumnType(StringTable.Get(2401832));

                b.Property<double>(StringTable.Get(2402459))
                    .HasColumnType(StringTable.Get(2413754));

                b.Property<string>(StringTable.Get(2413715))
                    .HasColumnType(StringTable.Get(2402179));

                b.HasKey(StringTable.Get(2402222));

                b.HasIndex(StringTable.Get(2402222));

                b.HasIndex(StringTable.Get(2400419));

                b.ToTable(StringTable.Get(2414452));
            });

            modelBuilder.Entity(StringTable.Get(2280238), b =>
            {
                b.Property<int>(StringTable.Get(2414531))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2414506));

                b.Property<int>(StringTable.Get(2414531))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2414498))
                    .HasColumnType(StringTable.Get(2414328));

                b.Property<string>(StringTable.Get(2414277))
                    .HasColumnType(StringTable.Get(2414328));

                b.Property<global::System.DateTime>(StringTable.Get(2412649))
                    .HasColumnType(StringTable.Get(2413057));

                b.Property<double>(StringTable.Get(2413224))
                    .HasColumnType(StringTable.Get(2413231));

                b.Property<global::System.Guid>(StringTable.Get(2414781))
                    .HasColumnType(StringTable.Get(2414728));

                b.Property<int>(StringTable.Get(2409981))
                    .HasColumnType(StringTable.Get(2414506));

                b.Property<string>(StringTable.Get(2408795))
                    .HasColumnType(StringTable.Get(2414328));

                b.HasKey(StringTable.Get(2414531));

                b.HasAlternateKey(StringTable.Get(2414781), StringTable.Get(2409981));

                b.HasIndex(StringTable.Get(2414781));

                b.HasIndex(StringTable.Get(2409981));

                b.ToTable(StringTable.Get(2408937));
            });

            modelBuilder.Entity(StringTable.Get(2280214), b =>
            {
                b.Property<int>(StringTable.Get(2409204))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2409156));

                b.Property<int>(StringTable.Get(2409204))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2409124))
                    .HasColumnType(StringTable.Get(2411873));

                b.Property<string>(StringTable.Get(2410928))
                    .HasColumnType(StringTable.Get(2411873));

                b.Property<global::System.DateTime>(StringTable.Get(2410892))
                    .HasColumnType(StringTable.Get(2410881));

                b.Property<global::System.Guid>(StringTable.Get(2410617))
                    .HasColumnType(StringTable.Get(2410572));

                b.Property<int>(StringTable.Get(2410561))
                    .HasColumnType(StringTable.Get(2409156));

                b.HasKey(StringTable.Get(2409204));

                b.HasAlternateKey(StringTable.Get(2410561), StringTable.Get(2410617));

                b.HasIndex(StringTable.Get(2410617));

                b.ToTable(StringTable.Get(2410586));
            });

            modelBuilder.Entity(StringTable.Get(2280405), b =>
            {
                b.Property<int>(StringTable.Get(2422124))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2422055));

                b.Property<int>(StringTable.Get(2422124))
                    .UseSerialColumn();

                b.Property<global::System.DateTime>(StringTable.Get(2422079))
                    .HasColumnType(StringTable.Get(2422580));

                b.Property<string>(StringTable.Get(2422743))
                    .HasColumnType(StringTable.Get(2422664));

                b.Property<global::System.Guid>(StringTable.Get(2422669))
                    .HasColumnType(StringTable.Get(2422680));

                b.Property<int>(StringTable.Get(2422347))
                    .HasColumnType(StringTable.Get(2422055));

                b.HasKey(StringTable.Get(2422124));

                b.HasIndex(StringTable.Get(2422669));

                b.HasIndex(StringTable.Get(2422347));

                b.ToTable(StringTable.Get(2422306));
            });

            modelBuilder.Entity(StringTable.Get(2280340), b =>
            {
                b.Property<int>(StringTable.Get(2422275))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2422288));

                b.Property<int>(StringTable.Get(2422275))
                    .UseSerialColumn();

                b.Property<global::System.Guid>(StringTable.Get(2422504))
                    .HasColumnType(StringTable.Get(2422503));

                b.Property<global::System.DateTime>(StringTable.Get(2422524))
                    .HasColumnType(StringTable.Get(2421159));

                b.Property<global::System.Guid>(StringTable.Get(2421123))
                    .HasColumnType(StringTable.Get(2422503));

                b.Property<global::System.Guid>(StringTable.Get(2421142))
                    .HasColumnType(StringTable.Get(2422503));

                b.Property<int>(StringTable.Get(2420833))
                    .HasColumnType(StringTable.Get(2422288));

                b.HasKey(StringTable.Get(2422275));

                b.HasIndex(StringTable.Get(2421123));

                b.HasIndex(StringTable.Get(2421142));

                b.HasIndex(StringTable.Get(2420833));

                b.ToTable(StringTable.Get(2421668));
            });

            modelBuilder.Entity(StringTable.Get(2279979), b =>
            {
                b.Property<global::System.Guid>(StringTable.Get(2421445))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2421430));

                b.Property<int>(StringTable.Get(2423902))
                    .HasColumnType(StringTable.Get(2422909));

                b.Property<global::System.Guid>(StringTable.Get(2422840))
                    .HasColumnType(StringTable.Get(2421430));

                b.Property<bool>(StringTable.Get(2422835))
                    .HasColumnType(StringTable.Get(2422919));

                b.Property<int>(StringTable.Get(2423661))
                    .HasColumnType(StringTable.Get(2422909));

                b.HasKey(StringTable.Get(2421445));

                b.HasIndex(StringTable.Get(2423661));

                b.HasIndex(StringTable.Get(2422840), StringTable.Get(2423661))
                    .IsUnique();

                b.ToTable(StringTable.Get(2423674));
            });

            modelBuilder.Entity(StringTable.Get(2290968), b =>
            {
                b.Property<int>(StringTable.Get(2423510))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2423457));

                b.Property<int>(StringTable.Get(2423510))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2423481))
                    .HasColumnType(StringTable.Get(2423486));

                b.Property<string>(StringTable.Get(2423475))
                    .HasColumnType(StringTable.Get(2423486));

                b.Property<global::System.DateTime>(StringTable.Get(2423454))
                    .HasColumnType(StringTable.Get(2418039));

                b.Property<global::System.DateTime>(StringTable.Get(2420086))
                    .HasColumnType(StringTable.Get(2418039));

                b.Property<string>(StringTable.Get(2420037))
                    .HasColumnType(StringTable.Get(2423486));

                b.Property<bool>(StringTable.Get(2420048))
                    .HasColumnType(StringTable.Get(2420139));

                b.Property<bool>(StringTable.Get(2420110))
                    .HasColumnType(StringTable.Get(2420139));

                b.Property<bool>(StringTable.Get(2420640))
                    .HasColumnType(StringTable.Get(2420139));

                b.Property<string>(StringTable.Get(2420663))
                    .HasColumnType(StringTable.Get(2423486));

                b.Property<string>(StringTable.Get(2418821))
                    .HasColumnType(StringTable.Get(2423486));

                b.Property<int>(StringTable.Get(2418846))
                    .HasColumnType(StringTable.Get(2423457));

                b.HasKey(StringTable.Get(2423510));

                b.ToTable(StringTable.Get(2419370));
            });

            modelBuilder.Entity(StringTable.Get(2290851), b =>
            {
                b.Property<int>(StringTable.Get(2419340))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2419352));

                b.Property<int>(StringTable.Get(2419340))
                    .UseSerialColumn();

                b.Property<global::System.Nullable<double>>(StringTable.Get(2364769))
                    .HasColumnType(StringTable.Get(2364784));

                b.Property<global::System.Guid>(StringTable.Get(2364766))
                    .HasColumnType(StringTable.Get(2364718));

                b.Property<string>(StringTable.Get(2364707))
                    .HasColumnType(StringTable.Get(2364728));

                b.Property<global::System.Nullable<double>>(StringTable.Get(2364880))
                    .HasColumnType(StringTable.Get(2364784));

                b.HasKey(StringTable.Get(2419340));

                b.HasIndex(StringTable.Get(2364766));

                b.ToTable(StringTable.Get(2363857));
            });

            modelBuilder.Entity(StringTable.Get(2291200), b =>
            {
                b.Property<int>(StringTable.Get(2364028))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2367319));

                b.Property<int>(StringTable.Get(2364028))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2367279))
                    .HasColumnType(StringTable.Get(2367286));

                b.Property<global::System.DateTime>(StringTable.Get(2367243))
                    .HasColumnType(StringTable.Get(2367456));

                b.Property<string>(StringTable.Get(2365837))
                    .HasColumnType(StringTable.Get(2367286));

                b.Property<global::System.DateTime>(StringTable.Get(2365849))
                    .HasColumnType(StringTable.Get(2367456));

                b.Property<global::System.Nullable<int>>(StringTable.Get(2365565))
                    .HasColumnType(StringTable.Get(2367319));

                b.Property<global::System.Nullable<int>>(StringTable.Get(2365521))
                    .HasColumnType(StringTable.Get(2367319));

                b.Property<global::System.DateTime>(StringTable.Get(2365660))
                    .HasColumnType(StringTable.Get(2367456));

                b.Property<int>(StringTable.Get(2365579))
                    .HasColumnType(StringTable.Get(2367319));

                b.Property<string>(StringTable.Get(2366331))
                    .IsRequired()
                    .HasColumnType(StringTable.Get(2367286));

                b.Property<string>(StringTable.Get(2366321))
                    .HasColumnType(StringTable.Get(2367286));

                b.HasKey(StringTable.Get(2364028));

                b.HasIndex(StringTable.Get(2367279));

                b.HasIndex(StringTable.Get(2366321));

                b.ToTable(StringTable.Get(2366280));
            });

            modelBuilder.Entity(StringTable.Get(2291404), b =>
            {
                b.Property<string>(StringTable.Get(2366277))
                    .HasColumnType(StringTable.Get(2366248));

                b.Property<string>(StringTable.Get(2360732))
                    .IsConcurrencyToken()
                    .HasColumnType(StringTable.Get(2366248));

                b.Property<string>(StringTable.Get(2360429))
                    .IsRequired()
                    .HasMaxLength(21)
                    .HasColumnType(StringTable.Get(2361126));

                b.Property<string>(StringTable.Get(2361100))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.Get(2361089));

                b.Property<string>(StringTable.Get(2361320))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.Get(2361089));

                b.HasKey(StringTable.Get(2366277));

                b.HasIndex(StringTable.Get(2361320))
                    .IsUnique()
                    .HasDatabaseName(StringTable.Get(2361249));

                b.ToTable(StringTable.Get(2361225), (string)null);

                b.HasDiscriminator().HasValue(StringTable.Get(2361234));

                b.UseTphMappingStrategy();
            });

            modelBuilder.Entity(StringTable.Get(2293038), b =>
            {
                b.Property<int>(StringTable.Get(2360943))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2360930));

                b.Property<int>(StringTable.Get(2360943))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2360954))
                    .HasColumnType(StringTable.Get(2360948));

                b.Property<string>(StringTable.Get(2360905))
                    .HasColumnType(StringTable.Get(2360948));

                b.Property<string>(StringTable.Get(2360891))
                    .IsRequired()
                    .HasColumnType(StringTable.Get(2360948));

                b.HasKey(StringTable.Get(2360943));

                b.HasIndex(StringTable.Get(2360891));

                b.ToTable(StringTable.Get(2361048), (string)null);
            });

            modelBuilder.Entity(StringTable.Get(2293216), b =>
            {
                b.Property<int>(StringTable.Get(2359616))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2359647));

                b.Property<int>(StringTable.Get(2359616))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2359311))
                    .HasColumnType(StringTable.Get(2359321));

                b.Property<string>(StringTable.Get(2359326))
                    .HasColumnType(StringTable.Get(2359321));

                b.Property<string>(StringTable.Get(2359529))
                    .IsRequired()
                    .HasColumnType(StringTable.Get(2359321));

                b.HasKey(StringTable.Get(2359616));

                b.HasIndex(StringTable.Get(2359529));

                b.ToTable(StringTable.Get(2359520), (string)null);
            });

            modelBuilder.Entity(StringTable.Get(2293160), b =>
            {
                b.Property<string>(StringTable.Get(2359537))
                    .HasColumnType(StringTable.Get(2359503));

                b.Property<string>(StringTable.Get(2359492))
                    .HasColumnType(StringTable.Get(2359503));

                b.Property<string>(StringTable.Get(2359504))
                    .HasColumnType(StringTable.Get(2359503));

                b.Property<string>(StringTable.Get(2359481))
                    .IsRequired()
                    .HasColumnType(StringTable.Get(2359503));

                b.HasKey(StringTable.Get(2359537), StringTable.Get(2359492));

                b.HasIndex(StringTable.Get(2359481));

                b.ToTable(StringTable.Get(2359477), (string)null);
            });

            modelBuilder.Entity(StringTable.Get(2293394), b =>
            {
                b.Property<string>(StringTable.Get(2360301))
                    .HasColumnType(StringTable.Get(2360203));

                b.Property<string>(StringTable.Get(2359896))
                    .HasColumnType(StringTable.Get(2360203));

                b.HasKey(StringTable.Get(2360301), StringTable.Get(2359896));

                b.HasIndex(StringTable.Get(2359896));

                b.ToTable(StringTable.Get(2363212), (string)null);
            });

            modelBuilder.Entity(StringTable.Get(2292243), b =>
            {
                b.Property<string>(StringTable.Get(2363228))
                    .HasColumnType(StringTable.Get(2363169));

                b.Property<string>(StringTable.Get(2361417))
                    .HasColumnType(StringTable.Get(2363169));

                b.Property<string>(StringTable.Get(2361415))
                    .HasColumnType(StringTable.Get(2363169));

                b.Property<string>(StringTable.Get(2361394))
                    .HasColumnType(StringTable.Get(2363169));

                b.HasKey(StringTable.Get(2363228), StringTable.Get(2361417), StringTable.Get(2361415));

                b.ToTable(StringTable.Get(2361357), (string)null);
            });

            modelBuilder.Entity(StringTable.Get(2292411), b =>
            {
                b.Property<global::System.Guid>(StringTable.Get(2361568))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2361571));

                b.Property<global::System.Guid>(StringTable.Get(2361595))
                    .HasColumnType(StringTable.Get(2361571));

                b.Property<int>(StringTable.Get(2361955))
                    .HasColumnType(StringTable.Get(2361925));

                b.Property<global::System.Guid>(StringTable.Get(2372870))
                    .HasColumnType(StringTable.Get(2361571));

                b.HasKey(StringTable.Get(2361568));

                b.HasIndex(StringTable.Get(2361595));

                b.ToTable(StringTable.Get(2372881));
            });

            modelBuilder.Entity(StringTable.Get(2287235), b =>
            {
                b.Property<global::System.Guid>(StringTable.Get(2373115))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2373066));

                b.Property<string>(StringTable.Get(2373071))
                    .HasColumnType(StringTable.Get(2373083));

                b.Property<string>(StringTable.Get(2373072))
                    .HasColumnType(StringTable.Get(2373083));

                b.Property<int>(StringTable.Get(2373037))
                    .HasColumnType(StringTable.Get(2373030));

                b.Property<int>(StringTable.Get(2373054))
                    .HasColumnType(StringTable.Get(2373030));

                b.Property<bool>(StringTable.Get(2373003))
                    .HasColumnType(StringTable.Get(2373018));

                b.Property<global::System.DateTime>(StringTable.Get(2372695))
                    .HasColumnType(StringTable.Get(2373591));

                b.Property<global::System.Nullable<global::System.Guid>>(StringTable.Get(2373533))
                    .HasColumnType(StringTable.Get(2373066));

                b.Property<global::System.DateTime>(StringTable.Get(2373247))
                    .HasColumnType(StringTable.Get(2373591));

                b.Property<bool>(StringTable.Get(2373197))
                    .HasColumnType(StringTable.Get(2373018));

                b.Property<string>(StringTable.Get(2373248))
                    .HasColumnType(StringTable.Get(2373083));

                b.Property<bool>(StringTable.Get(2371953))
                    .HasColumnType(StringTable.Get(2373018));

                b.HasKey(StringTable.Get(2373115));

                b.HasIndex(StringTable.Get(2373533))
                    .IsUnique();

                b.ToTable(StringTable.Get(2371917));
            });

            modelBuilder.Entity(StringTable.Get(2286212), b =>
            {
                b.Property<global::System.Guid>(StringTable.Get(2371666))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2371630));

                b.Property<string>(StringTable.Get(2372163))
                    .HasColumnType(StringTable.Get(2372191));

                b.Property<string>(StringTable.Get(2372180))
                    .HasColumnType(StringTable.Get(2372191));

                b.HasKey(StringTable.Get(2371666));

                b.ToTable(StringTable.Get(2372141));
            });

            modelBuilder.Entity(StringTable.Get(2288662), b =>
            {
                b.Property<int>(StringTable.Get(2372120))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2372296));

                b.Property<int>(StringTable.Get(2372120))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2375057))
                    .HasColumnType(StringTable.Get(2374663));

                b.Property<bool>(StringTable.Get(2374823))
                    .HasColumnType(StringTable.Get(2374793));

                b.Property<string>(StringTable.Get(2374785))
                    .HasColumnType(StringTable.Get(2374663));

                b.HasKey(StringTable.Get(2372120));

                b.ToTable(StringTable.Get(2374789));
            });

            modelBuilder.Entity(StringTable.Get(2289519), b =>
            {
                b.Property<int>(StringTable.Get(2375547))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2375492));

                b.Property<int>(StringTable.Get(2375547))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2375516))
                    .HasColumnType(StringTable.Get(2375470));

                b.Property<int>(StringTable.Get(2375260))
                    .HasColumnType(StringTable.Get(2375492));

                b.HasKey(StringTable.Get(2375547));

                b.HasIndex(StringTable.Get(2375516));

                b.HasIndex(StringTable.Get(2375260));

                b.ToTable(StringTable.Get(2373939));
            });

            modelBuilder.Entity(StringTable.Get(2289390), b =>
            {
                b.Property<global::System.Guid>(StringTable.Get(2374559))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2368881));

                b.Property<string>(StringTable.Get(2369437))
                    .HasColumnType(StringTable.Get(2369430));

                b.Property<string>(StringTable.Get(2367552))
                    .HasColumnType(StringTable.Get(2369430));

                b.Property<string>(StringTable.Get(2367577))
                    .HasColumnType(StringTable.Get(2369430));

                b.Property<string>(StringTable.Get(2367570))
                    .HasColumnType(StringTable.Get(2369430));

                b.Property<string>(StringTable.Get(2367529))
                    .HasColumnType(StringTable.Get(2369430));

                b.Property<global::System.Guid>(StringTable.Get(2367548))
                    .HasColumnType(StringTable.Get(2368881));

                b.HasKey(StringTable.Get(2374559));

                b.HasIndex(StringTable.Get(2367548))
                    .IsUnique();

                b.ToTable(StringTable.Get(2367680));
            });

            modelBuilder.Entity(StringTable.Get(2287816), b =>
            {
                b.Property<global::System.Guid>(StringTable.Get(2368184))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2368179));

                b.Property<bool>(StringTable.Get(2368136))
                    .HasColumnType(StringTable.Get(2368153));

                b.Property<global::System.DateTime>(StringTable.Get(2370927))
                    .HasColumnType(StringTable.Get(2370889));

                b.Property<global::System.DateTime>(StringTable.Get(2370901))
                    .HasColumnType(StringTable.Get(2370889));

                b.Property<global::System.Guid>(StringTable.Get(2370875))
                    .HasColumnType(StringTable.Get(2368179));

                b.Property<string>(StringTable.Get(2371069))
                    .HasColumnType(StringTable.Get(2371057));

                b.HasKey(StringTable.Get(2368184));

                b.HasIndex(StringTable.Get(2370875));

                b.ToTable(StringTable.Get(2371296));
            });

            modelBuilder.Entity(StringTable.Get(2287803), b =>
            {
                b.Property<int>(StringTable.Get(2371279))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2371291));

                b.Property<int>(StringTable.Get(2371279))
                    .UseSerialColumn();

                b.Property<int>(StringTable.Get(2371283))
                    .HasColumnType(StringTable.Get(2371291));

                b.Property<string>(StringTable.Get(2371242))
                    .HasColumnType(StringTable.Get(2371260));

                b.Property<global::System.Guid>(StringTable.Get(2371249))
                    .HasColumnType(StringTable.Get(2371201));

                b.HasKey(StringTable.Get(2371279));

                b.HasIndex(StringTable.Get(2371242));

                b.HasIndex(StringTable.Get(2371249));

                b.ToTable(StringTable.Get(2381069));
            });

            modelBuilder.Entity(StringTable.Get(2288487), b =>
            {
                b.Property<global::System.Guid>(StringTable.Get(2381289))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2381297));

                b.Property<int>(StringTable.Get(2381302))
                    .HasColumnType(StringTable.Get(2381271));

                b.Property<int>(StringTable.Get(2380120))
                    .HasColumnType(StringTable.Get(2381271));

                b.Property<int>(StringTable.Get(2380116))
                    .HasColumnType(StringTable.Get(2381271));

                b.Property<int>(StringTable.Get(2380076))
                    .HasColumnType(StringTable.Get(2381271));

                b.Property<global::System.Guid>(StringTable.Get(2380090))
                    .HasColumnType(StringTable.Get(2381297));

                b.Property<bool>(StringTable.Get(2380599))
                    .HasColumnType(StringTable.Get(2380546));

                b.HasKey(StringTable.Get(2381289));

                b.HasIndex(StringTable.Get(2380090));

                b.ToTable(StringTable.Get(2380570));
            });

            modelBuilder.Entity(StringTable.Get(2288148), b =>
            {
                b.Property<int>(StringTable.Get(2380793))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2380788));

                b.Property<int>(StringTable.Get(2380793))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2380748))
                    .HasColumnType(StringTable.Get(2380428));

                b.Property<int>(StringTable.Get(2380417))
                    .HasColumnType(StringTable.Get(2380788));

                b.HasKey(StringTable.Get(2380793));

                b.HasIndex(StringTable.Get(2380417));

                b.ToTable(StringTable.Get(2380446));
            });

            modelBuilder.Entity(StringTable.Get(2233737), b =>
            {
                b.Property<int>(StringTable.Get(2383228))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2383179));

                b.Property<int>(StringTable.Get(2383228))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2383171))
                    .HasColumnType(StringTable.Get(2383195));

                b.Property<global::System.DateTime>(StringTable.Get(2383691))
                    .HasColumnType(StringTable.Get(2383649));

                b.Property<string>(StringTable.Get(2383825))
                    .HasColumnType(StringTable.Get(2383195));

                b.Property<double>(StringTable.Get(2383800))
                    .HasColumnType(StringTable.Get(2383807));

                b.Property<int>(StringTable.Get(2383432))
                    .HasColumnType(StringTable.Get(2383179));

                b.Property<int>(StringTable.Get(2382087))
                    .HasColumnType(StringTable.Get(2383179));

                b.HasKey(StringTable.Get(2383228));

                b.HasIndex(StringTable.Get(2383432));

                b.ToTable(StringTable.Get(2382273));
            });

            modelBuilder.Entity(StringTable.Get(2233460), b =>
            {
                b.Property<int>(StringTable.Get(2382257))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2382222));

                b.Property<int>(StringTable.Get(2382257))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2382415))
                    .HasColumnType(StringTable.Get(2382393));

                b.Property<string>(StringTable.Get(2382398))
                    .HasColumnType(StringTable.Get(2382393));

                b.Property<string>(StringTable.Get(2382391))
                    .HasColumnType(StringTable.Get(2382393));

                b.Property<global::System.Guid>(StringTable.Get(2382361))
                    .HasColumnType(StringTable.Get(2382356));

                b.Property<int>(StringTable.Get(2382539))
                    .HasColumnType(StringTable.Get(2382222));

                b.HasKey(StringTable.Get(2382257));

                b.HasIndex(StringTable.Get(2382361));

                b.HasIndex(StringTable.Get(2382539));

                b.ToTable(StringTable.Get(2382552));
            });

            modelBuilder.Entity(StringTable.Get(2233344), b =>
            {
                b.Property<int>(StringTable.Get(2376802))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2376817));

                b.Property<int>(StringTable.Get(2376802))
                    .UseSerialColumn();

                b.Property<string>(StringTable.Get(2376770))
                    .HasColumnType(StringTable.Get(2376746));

                b.Property<global::System.Nullable<int>>(StringTable.Get(2376751))
                    .HasColumnType(StringTable.Get(2376817));

                b.HasKey(StringTable.Get(2376802));

                b.HasIndex(StringTable.Get(2376770));

                b.HasIndex(StringTable.Get(2376751));

                b.ToTable(StringTable.Get(2376938));
            });

            modelBuilder.Entity(StringTable.Get(2234264), b =>
            {
                b.HasBaseType(StringTable.Get(2376866));

                b.Property<string>(StringTable.Get(2377573))
                    .HasColumnType(StringTable.Get(2377277));

                b.Property<bool>(StringTable.Get(2377226))
                    .HasColumnType(StringTable.Get(2377235));

                b.HasDiscriminator().HasValue(StringTable.Get(2377440));
            });

            modelBuilder.Entity(StringTable.Get(2272180), b =>
            {
                b.HasOne(StringTable.Get(2376147), StringTable.Get(2376090))
                    .WithMany(StringTable.Get(2376083))
                    .HasForeignKey(StringTable.Get(2375803))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2376090));
            });

            modelBuilder.Entity(StringTable.Get(2283002), b =>
            {
                b.HasOne(StringTable.Get(2375739), StringTable.Get(2376590))
                    .WithMany(StringTable.Get(2376603))
                    .HasForeignKey(StringTable.Get(2376288))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2376590));
            });

            modelBuilder.Entity(StringTable.Get(2283083), b =>
            {
                b.HasOne(StringTable.Get(2376319), StringTable.Get(2379058))
                    .WithMany(StringTable.Get(2379063))
                    .HasForeignKey(StringTable.Get(2379021));

                b.HasOne(StringTable.Get(2379012), StringTable.Get(2379255))
                    .WithMany(StringTable.Get(2379063))
                    .HasForeignKey(StringTable.Get(2379215));

                b.HasOne(StringTable.Get(2379225), StringTable.Get(2379745))
                    .WithMany(StringTable.Get(2379063))
                    .HasForeignKey(StringTable.Get(2379267));

                b.Navigation(StringTable.Get(2379058));
                b.Navigation(StringTable.Get(2379255));
                b.Navigation(StringTable.Get(2379745));
            });

            modelBuilder.Entity(StringTable.Get(2281768), b =>
            {
                b.HasOne(StringTable.Get(2377967), StringTable.Get(2377874))
                    .WithMany(StringTable.Get(2378619))
                    .HasForeignKey(StringTable.Get(2378610))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2377874));
            });

            modelBuilder.Entity(StringTable.Get(2281702), b =>
            {
                b.HasOne(StringTable.Get(2378571), StringTable.Get(2378547))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2378510))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2378547));
            });

            modelBuilder.Entity(StringTable.Get(2282281), b =>
            {
                b.HasOne(StringTable.Get(2378523), StringTable.Get(2378690))
                    .WithMany(StringTable.Get(2378707))
                    .HasForeignKey(StringTable.Get(2378681))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2378690));
            });

            modelBuilder.Entity(StringTable.Get(2284596), b =>
            {
                b.HasOne(StringTable.Get(2378636), StringTable.Get(2389469))
                    .WithMany(StringTable.Get(2389420))
                    .HasForeignKey(StringTable.Get(2389615))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2389469));
            });

            modelBuilder.Entity(StringTable.Get(2278883), b =>
            {
                b.HasOne(StringTable.Get(2389616), null)
                    .WithMany(StringTable.Get(2389541))
                    .HasForeignKey(StringTable.Get(2389555))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(2278870), b =>
            {
                b.HasOne(StringTable.Get(2389530), StringTable.Get(2389692))
                    .WithMany(StringTable.Get(2388017))
                    .HasForeignKey(StringTable.Get(2387984))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2388198), StringTable.Get(2388177))
                    .WithMany(StringTable.Get(2388182))
                    .HasForeignKey(StringTable.Get(2388154))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2388177));

                b.Navigation(StringTable.Get(2389692));
            });

            modelBuilder.Entity(StringTable.Get(2278814), b =>
            {
                b.HasOne(StringTable.Get(2388881), null)
                    .WithMany(StringTable.Get(2388538))
                    .HasForeignKey(StringTable.Get(2391045))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(2278464), b =>
            {
                b.HasOne(StringTable.Get(2391292), StringTable.Get(2391212))
                    .WithMany(StringTable.Get(2391201))
                    .HasForeignKey(StringTable.Get(2391226))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2391212));
            });

            modelBuilder.Entity(StringTable.Get(2278627), b =>
            {
                b.HasOne(StringTable.Get(2391217), StringTable.Get(2392010))
                    .WithMany(StringTable.Get(2392024))
                    .HasForeignKey(StringTable.Get(2391993))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2392010));
            });

            modelBuilder.Entity(StringTable.Get(2278610), b =>
            {
                b.HasOne(StringTable.Get(2391937), StringTable.Get(2391629))
                    .WithMany(StringTable.Get(2391622))
                    .HasForeignKey(StringTable.Get(2391636))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2391629));
            });

            modelBuilder.Entity(StringTable.Get(2279248), b =>
            {
                b.HasOne(StringTable.Get(2390306), StringTable.Get(2390508))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2390709))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.Get(2390660), StringTable.Get(2385224))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2385222))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2390508));

                b.Navigation(StringTable.Get(2385224));
            });

            modelBuilder.Entity(StringTable.Get(2278254), b =>
            {
                b.HasOne(StringTable.Get(2385238), StringTable.Get(2385362))
                    .WithMany(StringTable.Get(2385312))
                    .HasForeignKey(StringTable.Get(2385443))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2384588), StringTable.Get(2384562))
                    .WithMany(StringTable.Get(2385312))
                    .HasForeignKey(StringTable.Get(2384567))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2385362));

                b.Navigation(StringTable.Get(2384562));
            });

            modelBuilder.Entity(StringTable.Get(2278198), b =>
            {
                b.HasOne(StringTable.Get(2384526), StringTable.Get(2387832))
                    .WithMany(StringTable.Get(2387825))
                    .HasForeignKey(StringTable.Get(2387801))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne(StringTable.Get(2387796), StringTable.Get(2387736))
                    .WithMany(StringTable.Get(2387825))
                    .HasForeignKey(StringTable.Get(2387965))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2387832));

                b.Navigation(StringTable.Get(2387736));
            });

            modelBuilder.Entity(StringTable.Get(2278345), b =>
            {
                b.HasOne(StringTable.Get(2387909), StringTable.Get(2386232))
                    .WithMany(StringTable.Get(2386225))
                    .HasForeignKey(StringTable.Get(2386202))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2386232));
            });

            modelBuilder.Entity(StringTable.Get(2278078), b =>
            {
                b.HasOne(StringTable.Get(2386197), StringTable.Get(2386393))
                    .WithOne(StringTable.Get(2386096))
                    .HasForeignKey(StringTable.Get(2386066), StringTable.Get(2386730))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2386393));
            });

            modelBuilder.Entity(StringTable.Get(2280777), b =>
            {
                b.HasOne(StringTable.Get(2386733), StringTable.Get(2386462))
                    .WithOne(StringTable.Get(2386668))
                    .HasForeignKey(StringTable.Get(2386595), StringTable.Get(2463032))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2386462));
            });

            modelBuilder.Entity(StringTable.Get(2280703), b =>
            {
                b.HasOne(StringTable.Get(2463164), StringTable.Get(2463725))
                    .WithOne(StringTable.Get(2463739))
                    .HasForeignKey(StringTable.Get(2463660), StringTable.Get(2461857))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2463725));
            });

            modelBuilder.Entity(StringTable.Get(2281422), b =>
            {
                b.HasOne(StringTable.Get(2462583), StringTable.Get(2462664))
                    .WithOne(StringTable.Get(2462662))
                    .HasForeignKey(StringTable.Get(2462603), StringTable.Get(2462297))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2462664));
            });

            modelBuilder.Entity(StringTable.Get(2281150), b =>
            {
                b.HasOne(StringTable.Get(2462249), StringTable.Get(2462408))
                    .WithMany(StringTable.Get(2462406))
                    .HasForeignKey(StringTable.Get(2462376))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2462408));
            });

            modelBuilder.Entity(StringTable.Get(2279782), b =>
            {
                b.HasOne(StringTable.Get(2462392), StringTable.Get(2465352))
                    .WithMany(StringTable.Get(2464066))
                    .HasForeignKey(StringTable.Get(2464041))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2464062), StringTable.Get(2464237))
                    .WithOne(StringTable.Get(2464066))
                    .HasForeignKey(StringTable.Get(2464253), StringTable.Get(2464178))
                    .OnDelete(DeleteBehavior.Cascade);

                b.Navigation(StringTable.Get(2465352));

                b.Navigation(StringTable.Get(2464237));
            });

            modelBuilder.Entity(StringTable.Get(2279730), b =>
            {
                b.HasOne(StringTable.Get(2464130), StringTable.Get(2463820))
                    .WithMany(StringTable.Get(2463986))
                    .HasForeignKey(StringTable.Get(2463876))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2463820));
            });

            modelBuilder.Entity(StringTable.Get(2279892), b =>
            {
                b.HasOne(StringTable.Get(2463894), StringTable.Get(2464579))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2464602))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2464579));
            });

            modelBuilder.Entity(StringTable.Get(2279809), b =>
            {
                b.HasOne(StringTable.Get(2464561), StringTable.Get(2464754))
                    .WithMany(StringTable.Get(2464704))
                    .HasForeignKey(StringTable.Get(2464643))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2464754));
            });

            modelBuilder.Entity(StringTable.Get(2280238), b =>
            {
                b.HasOne(StringTable.Get(2464385), StringTable.Get(2458992))
                    .WithMany(StringTable.Get(2458953))
                    .HasForeignKey(StringTable.Get(2458971))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2458452), StringTable.Get(2458385))
                    .WithMany(StringTable.Get(2458953))
                    .HasForeignKey(StringTable.Get(2458604))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2458992));

                b.Navigation(StringTable.Get(2458385));
            });

            modelBuilder.Entity(StringTable.Get(2280214), b =>
            {
                b.HasOne(StringTable.Get(2460752), StringTable.Get(2461682))
                    .WithMany(StringTable.Get(2461658))
                    .HasForeignKey(StringTable.Get(2461629))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2461320), StringTable.Get(2460483))
                    .WithMany(StringTable.Get(2460449))
                    .HasForeignKey(StringTable.Get(2460427))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2461682));

                b.Navigation(StringTable.Get(2460483));
            });

            modelBuilder.Entity(StringTable.Get(2280405), b =>
            {
                b.HasOne(StringTable.Get(2460363), StringTable.Get(2471252))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2471231))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2471178), StringTable.Get(2471753))
                    .WithMany(StringTable.Get(2469902))
                    .HasForeignKey(StringTable.Get(2470674))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2471252));

                b.Navigation(StringTable.Get(2471753));
            });

            modelBuilder.Entity(StringTable.Get(2280340), b =>
            {
                b.HasOne(StringTable.Get(2470903), StringTable.Get(2473347))
                    .WithMany(StringTable.Get(2473962))
                    .HasForeignKey(StringTable.Get(2472238))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2472200), StringTable.Get(2472360))
                    .WithMany(StringTable.Get(2473962))
                    .HasForeignKey(StringTable.Get(2472377))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2472372), StringTable.Get(2472037))
                    .WithMany(StringTable.Get(2473962))
                    .HasForeignKey(StringTable.Get(2472048))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2473347));

                b.Navigation(StringTable.Get(2472360));

                b.Navigation(StringTable.Get(2472037));
            });

            modelBuilder.Entity(StringTable.Get(2279979), b =>
            {
                b.HasOne(StringTable.Get(2472013), StringTable.Get(2471996))
                    .WithMany(StringTable.Get(2471989))
                    .HasForeignKey(StringTable.Get(2472460))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2472651), StringTable.Get(2467168))
                    .WithMany(StringTable.Get(2471989))
                    .HasForeignKey(StringTable.Get(2467105))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2471996));

                b.Navigation(StringTable.Get(2467168));
            });

            modelBuilder.Entity(StringTable.Get(2290851), b =>
            {
                b.HasOne(StringTable.Get(2467134), StringTable.Get(2467327))
                    .WithMany(StringTable.Get(2467244))
                    .HasForeignKey(StringTable.Get(2467217))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2467327));
            });

            modelBuilder.Entity(StringTable.Get(2291200), b =>
            {
                b.HasOne(StringTable.Get(2466939), StringTable.Get(2467451))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2467396))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.Get(2466939), StringTable.Get(2466175))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2466114))
                    .OnDelete(DeleteBehavior.Cascade);

                b.Navigation(StringTable.Get(2467451));

                b.Navigation(StringTable.Get(2466175));
            });

            modelBuilder.Entity(StringTable.Get(2293038), b =>
            {
                b.HasOne(StringTable.Get(2466137), null)
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2466100))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(2293216), b =>
            {
                b.HasOne(StringTable.Get(2466059), null)
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2466241))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(2293160), b =>
            {
                b.HasOne(StringTable.Get(2466264), null)
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2466190))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(2293394), b =>
            {
                b.HasOne(StringTable.Get(2466181), null)
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2465904))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2465874), null)
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2465810))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(2292243), b =>
            {
                b.HasOne(StringTable.Get(2466025), null)
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2466015))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(2292411), b =>
            {
                b.HasOne(StringTable.Get(2466006), StringTable.Get(2469009))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2468323))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2469009));
            });

            modelBuilder.Entity(StringTable.Get(2287235), b =>
            {
                b.HasOne(StringTable.Get(2468300), StringTable.Get(2468277))
                    .WithOne(StringTable.Get(2468227))
                    .HasForeignKey(StringTable.Get(2468243), StringTable.Get(2467913))
                    .OnDelete(DeleteBehavior.Cascade);

                b.Navigation(StringTable.Get(2468277));
            });

            modelBuilder.Entity(StringTable.Get(2289519), b =>
            {
                b.HasOne(StringTable.Get(2467929), StringTable.Get(2467855))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2467871));

                b.HasOne(StringTable.Get(2468092), StringTable.Get(2479226))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2479155))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2467855));

                b.Navigation(StringTable.Get(2479226));
            });

            modelBuilder.Entity(StringTable.Get(2289390), b =>
            {
                b.HasOne(StringTable.Get(2479336), StringTable.Get(2479265))
                    .WithOne(StringTable.Get(2479295))
                    .HasForeignKey(StringTable.Get(2479238), StringTable.Get(2479860))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2479265));
            });

            modelBuilder.Entity(StringTable.Get(2287816), b =>
            {
                b.HasOne(StringTable.Get(2479812), StringTable.Get(2478482))
                    .WithMany(StringTable.Get(2478150))
                    .HasForeignKey(StringTable.Get(2478136))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2478482));
            });

            modelBuilder.Entity(StringTable.Get(2287803), b =>
            {
                b.HasOne(StringTable.Get(2478088), StringTable.Get(2478334))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2478286))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.Get(2478288), StringTable.Get(2478680))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2478611))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2478334));

                b.Navigation(StringTable.Get(2478680));
            });

            modelBuilder.Entity(StringTable.Get(2288487), b =>
            {
                b.HasOne(StringTable.Get(2478822), StringTable.Get(2481559))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2481275))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2481559));
            });

            modelBuilder.Entity(StringTable.Get(2288148), b =>
            {
                b.HasOne(StringTable.Get(2481217), StringTable.Get(2482088))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2482083))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2482088));
            });

            modelBuilder.Entity(StringTable.Get(2233737), b =>
            {
                b.HasOne(StringTable.Get(2482099), StringTable.Get(2481781))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2480549))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2481781));
            });

            modelBuilder.Entity(StringTable.Get(2233460), b =>
            {
                b.HasOne(StringTable.Get(2480513), StringTable.Get(2481139))
                    .WithMany(StringTable.Get(2481100))
                    .HasForeignKey(StringTable.Get(2481065))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2481060), StringTable.Get(2481045))
                    .WithMany(StringTable.Get(2481100))
                    .HasForeignKey(StringTable.Get(2480736))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2481139));

                b.Navigation(StringTable.Get(2481045));
            });

            modelBuilder.Entity(StringTable.Get(2233344), b =>
            {
                b.HasOne(StringTable.Get(2480765), StringTable.Get(2480675))
                    .WithMany(StringTable.Get(2480696))
                    .HasForeignKey(StringTable.Get(2480695));

                b.HasOne(StringTable.Get(2480654), StringTable.Get(2476010))
                    .WithMany(StringTable.Get(2480696))
                    .HasForeignKey(StringTable.Get(2476003))
                    .OnDelete(DeleteBehavior.Cascade);

                b.Navigation(StringTable.Get(2480675));

                b.Navigation(StringTable.Get(2476010));
            });

            modelBuilder.Entity(StringTable.Get(2272180), b =>
            {
                b.Navigation(StringTable.Get(2475652));
            });

            modelBuilder.Entity(StringTable.Get(2283083), b =>
            {
                b.Navigation(StringTable.Get(2474337));
            });

            modelBuilder.Entity(StringTable.Get(2283201), b =>
            {
                b.Navigation(StringTable.Get(2474329));
            });

            modelBuilder.Entity(StringTable.Get(2281768), b =>
            {
                b.Navigation(StringTable.Get(2474289));
            });

            modelBuilder.Entity(StringTable.Get(2281755), b =>
            {
                b.Navigation(StringTable.Get(2474295));

                b.Navigation(StringTable.Get(2474255));
            });

            modelBuilder.Entity(StringTable.Get(2284596), b =>
            {
                b.Navigation(StringTable.Get(2474492));

                b.Navigation(StringTable.Get(2474116));

                b.Navigation(StringTable.Get(2474861));
            });

            modelBuilder.Entity(StringTable.Get(2284455), b =>
            {
                b.Navigation(StringTable.Get(2474578));

                b.Navigation(StringTable.Get(2477528));

                b.Navigation(StringTable.Get(2477072));

                b.Navigation(StringTable.Get(2477263));
            });

            modelBuilder.Entity(StringTable.Get(2278750), b =>
            {
                b.Navigation(StringTable.Get(2477272));
            });

            modelBuilder.Entity(StringTable.Get(2278627), b =>
            {
                b.Navigation(StringTable.Get(2477228));

                b.Navigation(StringTable.Get(2477242));

                b.Navigation(StringTable.Get(2477196));

                b.Navigation(StringTable.Get(2477976));

                b.Navigation(StringTable.Get(2476718));

                b.Navigation(StringTable.Get(2476720));

                b.Navigation(StringTable.Get(2476695));

                b.Navigation(StringTable.Get(2487669));
            });

            modelBuilder.Entity(StringTable.Get(2279273), b =>
            {
                b.Navigation(StringTable.Get(2487593));

                b.Navigation(StringTable.Get(2487612));

                b.Navigation(StringTable.Get(2487720));

                b.Navigation(StringTable.Get(2487728));

                b.Navigation(StringTable.Get(2487687));

                b.Navigation(StringTable.Get(2487405));

                b.Navigation(StringTable.Get(2488168));

                b.Navigation(StringTable.Get(2488138));

                b.Navigation(StringTable.Get(2488122));

                b.Navigation(StringTable.Get(2488065));

                b.Navigation(StringTable.Get(2488083));

                b.Navigation(StringTable.Get(2488314));

                b.Navigation(StringTable.Get(2488208));

                b.Navigation(StringTable.Get(2487822));
            });

            modelBuilder.Entity(StringTable.Get(2279730), b =>
            {
                b.Navigation(StringTable.Get(2487956));

                b.Navigation(StringTable.Get(2486617));
            });

            modelBuilder.Entity(StringTable.Get(2279809), b =>
            {
                b.Navigation(StringTable.Get(2486733));

                b.Navigation(StringTable.Get(2486718));

                b.Navigation(StringTable.Get(2486680));

                b.Navigation(StringTable.Get(2486373));

                b.Navigation(StringTable.Get(2486326));
            });

            modelBuilder.Entity(StringTable.Get(2280405), b =>
            {
                b.Navigation(StringTable.Get(2486498));
            });

            modelBuilder.Entity(StringTable.Get(2291200), b =>
            {
                b.Navigation(StringTable.Get(2486894));

                b.Navigation(StringTable.Get(2486901));
            });

            modelBuilder.Entity(StringTable.Get(2234264), b =>
            {
                b.Navigation(StringTable.Get(2486852));
            });
        }
    }
}
