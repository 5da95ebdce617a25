namespace QuestionnaireStudioPro.Migrations
{
    public partial class AddLastAppliedVersionToReport : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        protected override void BuildTargetModel(Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation(StringTable.Get(1972485), (object)StringTable.Get(1972717)).HasAnnotation(StringTable.Get(1972733), (object)63);
            Microsoft.EntityFrameworkCore.NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.Get(1973041));
            Microsoft.EntityFrameworkCore.NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);
            modelBuilder.Entity(StringTable.Get(1972757), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1985028)).ValueGeneratedOnAdd(), StringTable.Get(1985186));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(1985028)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1996150)), StringTable.Get(1996009));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1995155)), StringTable.Get(1996009));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1995266)), StringTable.Get(1996009));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(1997965)), StringTable.Get(1998413));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1998402)), StringTable.Get(1998429));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(1998418)), StringTable.Get(1998413));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(1998377)), StringTable.Get(1998413));
                b.HasKey(new[] { StringTable.Get(1985028) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1998368));
            }));
            modelBuilder.Entity(StringTable.Get(1967554), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(1998397)).ValueGeneratedOnAdd(), StringTable.Get(1998384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1997255)), StringTable.Get(1992189));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1992146)), StringTable.Get(1992106));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1992626)), StringTable.Get(1990662));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1991439)), StringTable.Get(1992106));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(1991661)), StringTable.Get(1998384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1991173)), StringTable.Get(1992106));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1991191)), StringTable.Get(1992106));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1991387)), StringTable.Get(1992106));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1994170)), StringTable.Get(1992106));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1994143)), StringTable.Get(1990662));
                b.HasKey(new[] { StringTable.Get(1998397) });
                b.HasIndex(new[] { StringTable.Get(1991661) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1994618));
            }));
            modelBuilder.Entity(StringTable.Get(1967274), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1994573)).ValueGeneratedOnAdd(), StringTable.Get(2069823));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(1994573)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2069815)), StringTable.Get(2069779));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2069992)), StringTable.Get(2069989));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2070010)), StringTable.Get(2069989));
                b.HasKey(new[] { StringTable.Get(1994573) });
                b.HasIndex(new[] { StringTable.Get(2069815) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2069906));
            }));
            modelBuilder.Entity(StringTable.Get(1967741), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2069604)), StringTable.Get(2069507));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2069521)), StringTable.Get(2069734));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2068760)), StringTable.Get(2068889));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2068581)), StringTable.Get(2069507));
                b.HasKey(new[] { StringTable.Get(2069604) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2068594));
                b.HasData(new object[]
                {
                    new SettingRecord<string, System.Guid, System.DateTime, string>(
                        StringTable.Get(2068550),
                        new System.Guid(StringTable.Get(2068521)),
                        new System.DateTime(1, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Unspecified),
                        StringTable.Get(2068506))
                });
            }));
            modelBuilder.Entity(StringTable.Get(1966863), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2068679)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2069404)), StringTable.Get(2069094));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2069118)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2069068)), StringTable.Get(2069074));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2069010)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.Get(2069228)), StringTable.Get(2069094));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2069243)).IsConcurrencyToken(true), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.Get(2069196)), StringTable.Get(2069094));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2072056)), StringTable.Get(2069074));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2072391)), StringTable.Get(2069074));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2072365)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2072382)).HasMaxLength(256), StringTable.Get(2070959));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2071491)), StringTable.Get(2066199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2066426)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2066419)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2066362)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2066367)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2064669)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2064659)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2064875)), StringTable.Get(2066199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2064869)), StringTable.Get(2066199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2067883)), StringTable.Get(2066199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2067562)), StringTable.Get(2069074));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2068077)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2068059)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2068026)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2067972)), StringTable.Get(2066199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTimeOffset?>(b.Property<System.DateTimeOffset?>(StringTable.Get(2068207)), StringTable.Get(2066715));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2066943)).HasMaxLength(256), StringTable.Get(2070959));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2066884)).HasMaxLength(256), StringTable.Get(2070959));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2067280)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2067350)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2066955)), StringTable.Get(2066199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2077969)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2078678)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2077028)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.Get(2076947)), StringTable.Get(2069094));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2077593)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2077304)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2077299)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2077230)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2077431)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2079843)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2080584)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2078843)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2078759)), StringTable.Get(2066199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2073651)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2074423)).HasMaxLength(256), StringTable.Get(2070959));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2073393)), StringTable.Get(2068695));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2073165)), StringTable.Get(2068695));
                b.HasKey(new[] { StringTable.Get(2068679) });
                b.HasIndex(new[] { StringTable.Get(2069228) });
                b.HasIndex(new[] { StringTable.Get(2069196) });
                Microsoft.EntityFrameworkCore.RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(new[] { StringTable.Get(2066943) }), StringTable.Get(2075909));
                Microsoft.EntityFrameworkCore.RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(new[] { StringTable.Get(2066884) }).IsUnique(true), StringTable.Get(2076128));
                b.HasIndex(new[] { StringTable.Get(2076947) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2075828), (string)null);
            }));
            modelBuilder.Entity(StringTable.Get(1966694), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2076184)).ValueGeneratedOnAdd(), StringTable.Get(2075126));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2076184)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2075086)), StringTable.Get(2075049));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2075054)), StringTable.Get(2075049));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2075353)), StringTable.Get(2085995));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2086776)), StringTable.Get(2075049));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2086781)), StringTable.Get(2085995));
                b.HasKey(new[] { StringTable.Get(2076184) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2086732));
            }));
            modelBuilder.Entity(StringTable.Get(1969930), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2086727)).ValueGeneratedOnAdd(), StringTable.Get(2085623));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2086727)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2088332)), StringTable.Get(2088616));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2087311)), StringTable.Get(2087300));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2087775)), StringTable.Get(2085623));
                b.HasKey(new[] { StringTable.Get(2086727) });
                b.HasIndex(new[] { StringTable.Get(2087775) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2087931));
            }));
            modelBuilder.Entity(StringTable.Get(1970097), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2082167)).ValueGeneratedOnAdd(), StringTable.Get(2082809));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2082167)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2082732)), StringTable.Get(2081266));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2081236)), StringTable.Get(2081740));
                b.HasKey(new[] { StringTable.Get(2082167) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2084213));
            }));
            modelBuilder.Entity(StringTable.Get(1969791), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2084166)).ValueGeneratedOnAdd(), StringTable.Get(2084190));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2084166)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2084104)), StringTable.Get(2084190));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2084636)), StringTable.Get(2084761));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2084766)), StringTable.Get(2084761));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2083121)), StringTable.Get(2083551));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2094170)), StringTable.Get(2084761));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2094166)), StringTable.Get(2094127));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2094132)), StringTable.Get(2094127));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2094080)), StringTable.Get(2094127));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2094108)), StringTable.Get(2084761));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2094101)), StringTable.Get(2084190));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2094318)), StringTable.Get(2084761));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2095045)), StringTable.Get(2083551));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2095000)), StringTable.Get(2084761));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2094678)), StringTable.Get(2084761));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2094624)), StringTable.Get(2084190));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2093174)), StringTable.Get(2084761));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2093145)), StringTable.Get(2084761));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2093151)), StringTable.Get(2084761));
                b.HasKey(new[] { StringTable.Get(2084166) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2093139));
            }));
            modelBuilder.Entity(StringTable.Get(1969696), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2093103)).ValueGeneratedOnAdd(), StringTable.Get(2093119));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2093103)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2093057)), StringTable.Get(2093119));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2096219)), StringTable.Get(2093119));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2090485)), StringTable.Get(2090414));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2090403)), StringTable.Get(2090430));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2090422)), StringTable.Get(2093119));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2090088)), StringTable.Get(2090414));
                b.HasKey(new[] { StringTable.Get(2093103) });
                b.HasIndex(new[] { StringTable.Get(2090422) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2090081));
            }));
            modelBuilder.Entity(StringTable.Get(1969899), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2090059)).ValueGeneratedOnAdd(), StringTable.Get(2090069));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2090059)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2090115)), StringTable.Get(2090140));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2090129)), StringTable.Get(2090140));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2090134)), StringTable.Get(2090069));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2090514)), StringTable.Get(2090069));
                b.HasKey(new[] { StringTable.Get(2090059) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2090519));
            }));
            modelBuilder.Entity(StringTable.Get(1969887), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2090746)).ValueGeneratedOnAdd(), StringTable.Get(2089078));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2089035)), StringTable.Get(2089078));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2088987)), StringTable.Get(2089191));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2092358)), StringTable.Get(2092320));
                b.HasKey(new[] { StringTable.Get(2090746) });
                b.HasIndex(new[] { StringTable.Get(2089035) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2092047));
            }));
            modelBuilder.Entity(StringTable.Get(1969818), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2092841)).ValueGeneratedOnAdd(), StringTable.Get(2092611));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2091476)), StringTable.Get(2091997));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2091912)), StringTable.Get(2091997));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2091924)), StringTable.Get(2091997));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2091529)), StringTable.Get(2091997));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2091525)), StringTable.Get(2036799));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2036791)), StringTable.Get(2092611));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2036760)), StringTable.Get(2091997));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2036759)), StringTable.Get(2091997));
                b.HasKey(new[] { StringTable.Get(2092841) });
                b.HasIndex(new[] { StringTable.Get(2036791) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2037339));
            }));
            modelBuilder.Entity(StringTable.Get(1968449), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2035819)).ValueGeneratedOnAdd(), StringTable.Get(2035945));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2035920)), StringTable.Get(2036299));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2036437)), StringTable.Get(2038982));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2038952)), StringTable.Get(2035945));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2038960)), StringTable.Get(2038982));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2039437)), StringTable.Get(2038982));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2037840)), StringTable.Get(2035945));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2037964)), StringTable.Get(2035945));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2033480)), StringTable.Get(2036299));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2033492)), StringTable.Get(2035945));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2033356)), StringTable.Get(2038982));
                b.HasKey(new[] { StringTable.Get(2035819) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2031662));
            }));
            modelBuilder.Entity(StringTable.Get(1968612), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2031665)).ValueGeneratedOnAdd(), StringTable.Get(2032436));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<byte[]>(b.Property<byte[]>(StringTable.Get(2032407)), StringTable.Get(2035001));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2034959)), StringTable.Get(2035180));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2035193)), StringTable.Get(2033872));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2033855)), StringTable.Get(2034179));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2045104)), StringTable.Get(2034179));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2045110)), StringTable.Get(2033872));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2045070)), StringTable.Get(2033872));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2045080)), StringTable.Get(2034179));
                b.HasKey(new[] { StringTable.Get(2031665) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2045085));
            }));
            modelBuilder.Entity(StringTable.Get(1968554), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<long>(b.Property<long>(StringTable.Get(2047576)).ValueGeneratedOnAdd(), StringTable.Get(2047521));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<long>(b.Property<long>(StringTable.Get(2047576)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2046220)), StringTable.Get(2046214));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2046238)), StringTable.Get(2046225));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2046230)), StringTable.Get(2046434));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2046458)), StringTable.Get(2046451));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2046013)), StringTable.Get(2046225));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2046899)), StringTable.Get(2046225));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2046584)), StringTable.Get(2046225));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2041291)), StringTable.Get(2046225));
                b.HasKey(new[] { StringTable.Get(2047576) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2041702));
            }));
            modelBuilder.Entity(StringTable.Get(1969101), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2041722)).ValueGeneratedOnAdd(), StringTable.Get(2041716));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2041722)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2041671)), StringTable.Get(2041692));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2040062)), StringTable.Get(2040004));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2040329)), StringTable.Get(2041692));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2040549)), StringTable.Get(2041692));
                b.HasKey(new[] { StringTable.Get(2041722) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2040572));
            }));
            modelBuilder.Entity(StringTable.Get(1969052), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2043244)).ValueGeneratedOnAdd(), StringTable.Get(2043303));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2043244)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2043327)), StringTable.Get(2042955));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2042971)), StringTable.Get(2042955));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2042963)), StringTable.Get(2043465));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2043477)), StringTable.Get(2042955));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2043556)), StringTable.Get(2043540));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2042224)), StringTable.Get(2043540));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2042188)), StringTable.Get(2042955));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2042116)), StringTable.Get(2042955));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2042135)), StringTable.Get(2043465));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2042360)), StringTable.Get(2043465));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2053346)), StringTable.Get(2042955));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2053337)), StringTable.Get(2043303));
                b.HasKey(new[] { StringTable.Get(2043244) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2053263));
            }));
            modelBuilder.Entity(StringTable.Get(1979729), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2053252)).ValueGeneratedOnAdd(), StringTable.Get(2053956));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2053252)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2053974)), StringTable.Get(2052658));
                b.HasKey(new[] { StringTable.Get(2053252) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2052663));
            }));
            modelBuilder.Entity(StringTable.Get(1980142), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2052614)).ValueGeneratedOnAdd(), StringTable.Get(2052824));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2052614)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2056014)), StringTable.Get(2055871));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2055860)), StringTable.Get(2055871));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2055809)), StringTable.Get(2052824));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2055832)), StringTable.Get(2052824));
                b.HasKey(new[] { StringTable.Get(2052614) });
                b.HasIndex(new[] { StringTable.Get(2055809) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2055824));
            }));
            modelBuilder.Entity(StringTable.Get(1980116), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2054145)), StringTable.Get(2054360));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2054352)), StringTable.Get(2054360));
                b.HasKey(new[] { StringTable.Get(2054145), StringTable.Get(2054352) });
                b.HasIndex(new[] { StringTable.Get(2054352) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2055043));
            }));
            modelBuilder.Entity(StringTable.Get(1980049), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2054744)).ValueGeneratedOnAdd(), StringTable.Get(2054887));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2054744)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2054911)), StringTable.Get(2054861));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2054825)), StringTable.Get(2054887));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2054816)), StringTable.Get(2054887));
                b.HasKey(new[] { StringTable.Get(2054744) });
                b.HasIndex(new[] { StringTable.Get(2054825) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2054796));
            }));
            modelBuilder.Entity(StringTable.Get(1978626), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2054809)).ValueGeneratedOnAdd(), StringTable.Get(2049068));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2054809)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2049060)), StringTable.Get(2049068));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2049751)), StringTable.Get(2048744));
                b.HasKey(new[] { StringTable.Get(2054809) });
                b.HasIndex(new[] { StringTable.Get(2049060) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2051409));
            }));
            modelBuilder.Entity(StringTable.Get(1978815), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2051861)).ValueGeneratedOnAdd(), StringTable.Get(2052064));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2051861)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2051620)), StringTable.Get(2051641));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2050297)), StringTable.Get(2051641));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2050295)), StringTable.Get(2061871));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2060719)), StringTable.Get(2061871));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2063635)), StringTable.Get(2051641));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2063763)), StringTable.Get(2051641));
                b.HasKey(new[] { StringTable.Get(2051861) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2057274));
            }));
            modelBuilder.Entity(StringTable.Get(1978485), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2057759)).ValueGeneratedOnAdd(), StringTable.Get(2057746));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2057751)), StringTable.Get(2057974));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2056674)), StringTable.Get(2057974));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2056693)), StringTable.Get(2056645));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2056666)), StringTable.Get(2056645));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2056617)), StringTable.Get(2059528));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2059548)), StringTable.Get(2056645));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2060124)), StringTable.Get(2056645));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2060021)), StringTable.Get(2057974));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2059925)), StringTable.Get(2057974));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2058598)).ValueGeneratedOnAdd(), StringTable.Get(2057974)),
                    (object)false);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2058614)), StringTable.Get(2059528));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2058566)), StringTable.Get(2056645));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2059006)), StringTable.Get(2056645));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2058955)), StringTable.Get(2056645));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2135324)), StringTable.Get(2059528));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2135629)), StringTable.Get(2056645));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2134472)), StringTable.Get(2056645));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2134483)), StringTable.Get(2056645));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2134258)), StringTable.Get(2059528));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2134218)), StringTable.Get(2059528));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2134712)), StringTable.Get(2057746));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(StringTable.Get(2137469)), StringTable.Get(2137653));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(StringTable.Get(2137049)), StringTable.Get(2137653));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2131304)), StringTable.Get(2056645));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(StringTable.Get(2131288)), StringTable.Get(2137653));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2131284)), StringTable.Get(2056645));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(StringTable.Get(2131456)), StringTable.Get(2137653));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2131687)), StringTable.Get(2056645));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2130730)), StringTable.Get(2056645));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2133418)), StringTable.Get(2059528));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2133377)), StringTable.Get(2056645));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2133509)), StringTable.Get(2059528));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2133718)), StringTable.Get(2056645));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2132237)), StringTable.Get(2059528));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2132440)), StringTable.Get(2056645));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2132878)), StringTable.Get(2059528));
                b.HasKey(new[] { StringTable.Get(2057759) });
                b.HasIndex(new[] { StringTable.Get(2134712) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2143583));
            }));
            modelBuilder.Entity(StringTable.Get(1981716), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2144118)).ValueGeneratedOnAdd(), StringTable.Get(2142596));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2144118)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2142620)), StringTable.Get(2142609));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2142614)), StringTable.Get(2142609));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2142271)), StringTable.Get(2142223));
                b.HasKey(new[] { StringTable.Get(2144118) });
                b.HasIndex(new[] { StringTable.Get(2142271) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2142212));
            }));
            modelBuilder.Entity(StringTable.Get(1981669), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2142934)).ValueGeneratedOnAdd(), StringTable.Get(2146265));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2146187)), StringTable.Get(2146200));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2145892)), StringTable.Get(2145904));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2145797)), StringTable.Get(2140074));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.Get(2141527)), StringTable.Get(2141191));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.Get(2141971)), StringTable.Get(2141191));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2140892)), StringTable.Get(2140074));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime?>(b.Property<System.DateTime?>(StringTable.Get(2151726)), StringTable.Get(2146200));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2151907)), StringTable.Get(2146200));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2151169)), StringTable.Get(2145904));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2151196)), StringTable.Get(2145904));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2151046)), StringTable.Get(2145904));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2153943)), StringTable.Get(2141191));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2153894)), StringTable.Get(2141191));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2153904)), StringTable.Get(2140074));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2153871)), StringTable.Get(2146200));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasDefaultValue<int>(
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2153879)).ValueGeneratedOnAdd(), StringTable.Get(2141191)),
                    (object)0);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime?>(b.Property<System.DateTime?>(StringTable.Get(2153595)), StringTable.Get(2146200));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2148314)), StringTable.Get(2141191));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2147072)), StringTable.Get(2145904));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2147205)), StringTable.Get(2145904));
                b.HasKey(new[] { StringTable.Get(2142934) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2146880));
            }));
            modelBuilder.Entity(StringTable.Get(1981609), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2146852)).ValueGeneratedOnAdd(), StringTable.Get(2146876));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2146852)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2149400)), StringTable.Get(2148853));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2148810)), StringTable.Get(2148826));
                b.HasKey(new[] { StringTable.Get(2146852) });
                b.HasIndex(new[] { StringTable.Get(2149400) });
                b.HasIndex(new[] { StringTable.Get(2148810) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2148831));
            }));
            modelBuilder.Entity(StringTable.Get(1982312), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2148792)).ValueGeneratedOnAdd(), StringTable.Get(2148789));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2148792)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2148430)), StringTable.Get(2148789));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2148442)), StringTable.Get(2160303));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2160304)), StringTable.Get(2158966));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2159412)).IsRequired(true), StringTable.Get(2162066));
                b.HasKey(new[] { StringTable.Get(2148792) });
                b.HasAlternateKey(new[] { StringTable.Get(2160304), StringTable.Get(2159412), StringTable.Get(2148430) });
                b.HasIndex(new[] { StringTable.Get(2159412) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2161760));
            }));
            modelBuilder.Entity(StringTable.Get(1982215), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2162221)).ValueGeneratedOnAdd(), StringTable.Get(2162236));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2162221)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2162228)), StringTable.Get(2162236));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2162191)), StringTable.Get(2162207));
                b.HasKey(new[] { StringTable.Get(2162221) });
                b.HasIndex(new[] { StringTable.Get(2162228) });
                b.HasIndex(new[] { StringTable.Get(2162191) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2162196));
            }));
            modelBuilder.Entity(StringTable.Get(1982165), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2162428)).ValueGeneratedOnAdd(), StringTable.Get(2162377));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2162428)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2161466)), StringTable.Get(2155591));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2154978)).IsRequired(true), StringTable.Get(2155591));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasDefaultValue<System.Guid>(
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2155335)).ValueGeneratedOnAdd(), StringTable.Get(2158014)),
                    (object)new System.Guid(StringTable.Get(2157963)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2157662)).IsRequired(true), StringTable.Get(2155591));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2157613)).IsRequired(true), StringTable.Get(2155591));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2157607)), StringTable.Get(2162377));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasDefaultValue<int>(
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2157630)).ValueGeneratedOnAdd(), StringTable.Get(2162377)),
                    (object)0);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2157577)), StringTable.Get(2158014));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasDefaultValue<System.Guid>(
                    Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2157588)).ValueGeneratedOnAdd(), StringTable.Get(2158014)),
                    (object)new System.Guid(StringTable.Get(2157963)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2158547)), StringTable.Get(2158014));
                b.HasKey(new[] { StringTable.Get(2162428) });
                b.HasAlternateKey(new[] { StringTable.Get(2154978), StringTable.Get(2157577), StringTable.Get(2155335), StringTable.Get(2157662), StringTable.Get(2157613) });
                b.HasIndex(new[] { StringTable.Get(2157577) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2158475));
            }));
            modelBuilder.Entity(StringTable.Get(1980507), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2157284)), StringTable.Get(2157300));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2157262)), StringTable.Get(2157253));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2102738)), StringTable.Get(2157253));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2102701)), StringTable.Get(2157253));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2102270)), StringTable.Get(2101837));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2101829)), StringTable.Get(2101837));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2101806)), StringTable.Get(2101837));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2101773)), StringTable.Get(2157253));
                b.HasKey(new[] { StringTable.Get(2157284) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2101765));
            }));
            modelBuilder.Entity(StringTable.Get(1980435), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2104393)), StringTable.Get(2104385));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2103406)), StringTable.Get(2103408));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2103368)), StringTable.Get(2103384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2103376)), StringTable.Get(2103384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2103342)), StringTable.Get(2103384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2104178)), StringTable.Get(2103384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2104148)), StringTable.Get(2103384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2104310)), StringTable.Get(2104199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2097544)), StringTable.Get(2104199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2098157)), StringTable.Get(2103384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2100698)), StringTable.Get(2104199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.Get(2101075)), StringTable.Get(2103408));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2099561)), StringTable.Get(2104199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2100203)), StringTable.Get(2104199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2100212)), StringTable.Get(2103384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2100130)), StringTable.Get(2103384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2099823)), StringTable.Get(2103384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2099836)), StringTable.Get(2104199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.TimeSpan?>(b.Property<System.TimeSpan?>(StringTable.Get(2099777)), StringTable.Get(2110548));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2110515)), StringTable.Get(2103408));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2110490)), StringTable.Get(2104199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2110696)), StringTable.Get(2104199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2110719)), StringTable.Get(2104199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2110680)), StringTable.Get(2103384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2110339)), StringTable.Get(2103384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2109965)), StringTable.Get(2103384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2111862)), StringTable.Get(2103384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2111727)), StringTable.Get(2103384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2111664)), StringTable.Get(2103384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2112325)), StringTable.Get(2103384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2112268)), StringTable.Get(2104199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2112220)), StringTable.Get(2103384));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2106398)), StringTable.Get(2104199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2107161)), StringTable.Get(2104199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2107134)), StringTable.Get(2104199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2105683)), StringTable.Get(2104199));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(StringTable.Get(2105590)), StringTable.Get(2105862));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2106082)), StringTable.Get(2104199));
                b.HasKey(new[] { StringTable.Get(2104393) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2106055));
            }));
            modelBuilder.Entity(StringTable.Get(1981047), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2108847)), StringTable.Get(2109265));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2109357)), StringTable.Get(2109024));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2109048)), StringTable.Get(2109003));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2108956)), StringTable.Get(2118911));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2118836)), StringTable.Get(2109024));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<long>(b.Property<long>(StringTable.Get(2118432)), StringTable.Get(2118629));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2118262)), StringTable.Get(2109003));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2118316)), StringTable.Get(2109003));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2120896)), StringTable.Get(2118911));
                b.HasKey(new[] { StringTable.Get(2108847) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2120875));
            }));
            modelBuilder.Entity(StringTable.Get(1975332), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2121505)).ValueGeneratedOnAdd(), StringTable.Get(2119711));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2121505)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2114929)), StringTable.Get(2114968));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2115345)), StringTable.Get(2115577));
                b.HasKey(new[] { StringTable.Get(2121505) });
                b.HasIndex(new[] { StringTable.Get(2115345) }).IsUnique(true);
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2113966));
            }));
            modelBuilder.Entity(StringTable.Get(1975521), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2113950)).ValueGeneratedOnAdd(), StringTable.Get(2113641));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2113950)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2113650)), StringTable.Get(2113641));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2113608)), StringTable.Get(2113624));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2113629)), StringTable.Get(2114511));
                b.HasKey(new[] { StringTable.Get(2113950) });
                b.HasIndex(new[] { StringTable.Get(2113608) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2116769));
            }));
            modelBuilder.Entity(StringTable.Get(1975458), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2116787)).ValueGeneratedOnAdd(), StringTable.Get(2116741));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2116787)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime?>(b.Property<System.DateTime?>(StringTable.Get(2116765)), StringTable.Get(2117591));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2117516)), StringTable.Get(2117532));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime?>(b.Property<System.DateTime?>(StringTable.Get(2117521)), StringTable.Get(2117591));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.Get(2116568)), StringTable.Get(2116741));
                b.HasKey(new[] { StringTable.Get(2116787) });
                b.HasIndex(new[] { StringTable.Get(2117516) });
                b.HasIndex(new[] { StringTable.Get(2116568) }).IsUnique(true);
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2127136));
            }));
            modelBuilder.Entity(StringTable.Get(1976175), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2127664)).ValueGeneratedOnAdd(), StringTable.Get(2127576));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2127664)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2127568)), StringTable.Get(2127576));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2127500)), StringTable.Get(2126233));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2129511)), StringTable.Get(2128175));
                b.HasKey(new[] { StringTable.Get(2127664) });
                b.HasIndex(new[] { StringTable.Get(2127568) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2128185));
            }));
            modelBuilder.Entity(StringTable.Get(1976156), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2128709)).ValueGeneratedOnAdd(), StringTable.Get(2128863));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2123289)), StringTable.Get(2125396));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2123803)), StringTable.Get(2123799));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2123984)), StringTable.Get(2123799));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2124759)), StringTable.Get(2128863));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2200959)), StringTable.Get(2123799));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2200898)), StringTable.Get(2128863));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2200919)), StringTable.Get(2123799));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2200876)), StringTable.Get(2123799));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2200868)), StringTable.Get(2123799));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2201070)), StringTable.Get(2123799));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2200024)), StringTable.Get(2123799));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2202921)), StringTable.Get(2125396));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2202880)), StringTable.Get(2128863));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2202887)), StringTable.Get(2202898));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2203096)), StringTable.Get(2123799));
                b.HasKey(new[] { StringTable.Get(2128709) });
                b.HasIndex(new[] { StringTable.Get(2124759) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2203092));
            }));
            modelBuilder.Entity(StringTable.Get(1975820), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2203601)).ValueGeneratedOnAdd(), StringTable.Get(2203606));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2203563)), StringTable.Get(2203555));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2201881)), StringTable.Get(2201878));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2202400)), StringTable.Get(2203606));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2202431)), StringTable.Get(2201878));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2202372)), StringTable.Get(2203606));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2202603)), StringTable.Get(2196903));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2196485)), StringTable.Get(2203606));
                b.HasKey(new[] { StringTable.Get(2203601) });
                b.HasIndex(new[] { StringTable.Get(2196485) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2197042));
            }));
            modelBuilder.Entity(StringTable.Get(1974730), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2195784)).ValueGeneratedOnAdd(), StringTable.Get(2195530));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2195784)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2195522)), StringTable.Get(2195542));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2195499)), StringTable.Get(2195530));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2195512)), StringTable.Get(2195542));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2195504)), StringTable.Get(2195542));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2195613)), StringTable.Get(2196288));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2199024)), StringTable.Get(2195542));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2198990)), StringTable.Get(2195542));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2198970)), StringTable.Get(2195542));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2199132)), StringTable.Get(2195542));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2198421)), StringTable.Get(2198067));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2198216)), StringTable.Get(2195542));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2198209)), StringTable.Get(2195542));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2209120)), StringTable.Get(2209136));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2209141)), StringTable.Get(2195542));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime?>(b.Property<System.DateTime?>(StringTable.Get(2208444)), StringTable.Get(2196288));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2210681)), StringTable.Get(2195530));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2204937)), StringTable.Get(2195542));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2205130)), StringTable.Get(2196288));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2204580)), StringTable.Get(2196288));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2207113)), StringTable.Get(2196288));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(StringTable.Get(2207663)), StringTable.Get(2207271));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2207240)), StringTable.Get(2195542));
                b.HasKey(new[] { StringTable.Get(2195784) });
                b.HasIndex(new[] { StringTable.Get(2195784) });
                b.HasIndex(new[] { StringTable.Get(2209120) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2207458));
            }));
            modelBuilder.Entity(StringTable.Get(1974708), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2206066)).ValueGeneratedOnAdd(), StringTable.Get(2206091));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2206066)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2206665)), StringTable.Get(2206658));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2206663)), StringTable.Get(2206658));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2206675)), StringTable.Get(2206632));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(StringTable.Get(2206426)), StringTable.Get(2206417));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2206370)), StringTable.Get(2206397));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2206386)), StringTable.Get(2206091));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2206351)), StringTable.Get(2206658));
                b.HasKey(new[] { StringTable.Get(2206066) });
                b.HasAlternateKey(new[] { StringTable.Get(2206370), StringTable.Get(2206386) });
                b.HasIndex(new[] { StringTable.Get(2206370) });
                b.HasIndex(new[] { StringTable.Get(2206386) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2206365));
            }));
            modelBuilder.Entity(StringTable.Get(1974515), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2217327)).ValueGeneratedOnAdd(), StringTable.Get(2217340));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2217327)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2217408)), StringTable.Get(2217433));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2217438)), StringTable.Get(2217433));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2217386)), StringTable.Get(2217028));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2216992)), StringTable.Get(2216973));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2216962)), StringTable.Get(2217340));
                b.HasKey(new[] { StringTable.Get(2217327) });
                b.HasAlternateKey(new[] { StringTable.Get(2216962), StringTable.Get(2216992) });
                b.HasIndex(new[] { StringTable.Get(2216992) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2216987));
            }));
            modelBuilder.Entity(StringTable.Get(1974805), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2217978)).ValueGeneratedOnAdd(), StringTable.Get(2217968));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2217978)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2217920)), StringTable.Get(2217925));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2217523)), StringTable.Get(2217480));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2217485)), StringTable.Get(2216045));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2216050)), StringTable.Get(2217968));
                b.HasKey(new[] { StringTable.Get(2217978) });
                b.HasIndex(new[] { StringTable.Get(2217485) });
                b.HasIndex(new[] { StringTable.Get(2216050) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2216015));
            }));
            modelBuilder.Entity(StringTable.Get(1977807), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2216866)).ValueGeneratedOnAdd(), StringTable.Get(2216882));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2216866)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2219344)), StringTable.Get(2219311));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2219051)), StringTable.Get(2219064));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2218839)), StringTable.Get(2219311));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2213163)), StringTable.Get(2219311));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2213158)), StringTable.Get(2216882));
                b.HasKey(new[] { StringTable.Get(2216866) });
                b.HasIndex(new[] { StringTable.Get(2218839) });
                b.HasIndex(new[] { StringTable.Get(2213163) });
                b.HasIndex(new[] { StringTable.Get(2213158) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2213361));
            }));
            modelBuilder.Entity(StringTable.Get(1977757), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2213329)).ValueGeneratedOnAdd(), StringTable.Get(2213285));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2213306)), StringTable.Get(2213652));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2213868)), StringTable.Get(2213285));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2213823)), StringTable.Get(2213760));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2213784)), StringTable.Get(2213652));
                b.HasKey(new[] { StringTable.Get(2213329) });
                b.HasIndex(new[] { StringTable.Get(2213784) });
                b.HasIndex(new[] { StringTable.Get(2213868), StringTable.Get(2213784) }).IsUnique(true);
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2213781));
            }));
            modelBuilder.Entity(StringTable.Get(1977390), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2213451)).ValueGeneratedOnAdd(), StringTable.Get(2211856));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2213451)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2212095)), StringTable.Get(2212084));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2212041)), StringTable.Get(2212084));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2212056)), StringTable.Get(2212053));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2212017)), StringTable.Get(2212053));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2211968)), StringTable.Get(2212084));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2211995)), StringTable.Get(2211988));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2212716)), StringTable.Get(2211988));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2212732)), StringTable.Get(2211988));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2212682)), StringTable.Get(2212084));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2212387)), StringTable.Get(2212084));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2212412)), StringTable.Get(2211856));
                b.HasKey(new[] { StringTable.Get(2213451) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2215120));
            }));
            modelBuilder.Entity(StringTable.Get(1977579), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2214369)).ValueGeneratedOnAdd(), StringTable.Get(2214399));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2214369)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double?>(b.Property<double?>(StringTable.Get(2214391)), StringTable.Get(2214348));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2214365)), StringTable.Get(2226128));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2224551)), StringTable.Get(2227446));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double?>(b.Property<double?>(StringTable.Get(2226661)), StringTable.Get(2214348));
                b.HasKey(new[] { StringTable.Get(2214369) });
                b.HasIndex(new[] { StringTable.Get(2214365) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2226680));
            }));
            modelBuilder.Entity(StringTable.Get(1977870), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2226632)).ValueGeneratedOnAdd(), StringTable.Get(2226625));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2226632)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2226649)), StringTable.Get(2226588));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2226577)), StringTable.Get(2226286));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2226250)), StringTable.Get(2226588));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2226246)), StringTable.Get(2226286));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.Get(2227020)), StringTable.Get(2226625));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.Get(2221415)), StringTable.Get(2226625));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2221401)), StringTable.Get(2226286));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2221839)), StringTable.Get(2226625));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2221830)).IsRequired(true), StringTable.Get(2226588));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2221843)), StringTable.Get(2226588));
                b.HasKey(new[] { StringTable.Get(2226632) });
                b.HasIndex(new[] { StringTable.Get(2226649) });
                b.HasIndex(new[] { StringTable.Get(2221843) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2222058));
            }));
            modelBuilder.Entity(StringTable.Get(1977180), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2222041)), StringTable.Get(2220450));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2220880)).IsConcurrencyToken(true), StringTable.Get(2220450));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2220833)).IsRequired(true).HasMaxLength(21), StringTable.Get(2220863));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2220805)).HasMaxLength(256), StringTable.Get(2223445));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2223595)).HasMaxLength(256), StringTable.Get(2223445));
                b.HasKey(new[] { StringTable.Get(2222041) });
                Microsoft.EntityFrameworkCore.RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(new[] { StringTable.Get(2223595) }).IsUnique(true), StringTable.Get(2223523));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2223180), (string)null);
                b.HasDiscriminator().HasValue((object)StringTable.Get(2223137));
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.UseTphMappingStrategy(b);
            }));
            modelBuilder.Entity(StringTable.Get(1977236), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2223166)).ValueGeneratedOnAdd(), StringTable.Get(2223335));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2223166)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2223278)), StringTable.Get(2223288));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2223293)), StringTable.Get(2223288));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2223240)).IsRequired(true), StringTable.Get(2223288));
                b.HasKey(new[] { StringTable.Get(2223166) });
                b.HasIndex(new[] { StringTable.Get(2223240) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2222370), (string)null);
            }));
            modelBuilder.Entity(StringTable.Get(1987593), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2222119)).ValueGeneratedOnAdd(), StringTable.Get(2222322));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2222119)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2222282)), StringTable.Get(2222276));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2222998)), StringTable.Get(2222276));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2222709)).IsRequired(true), StringTable.Get(2222276));
                b.HasKey(new[] { StringTable.Get(2222119) });
                b.HasIndex(new[] { StringTable.Get(2222709) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2168066), (string)null);
            }));
            modelBuilder.Entity(StringTable.Get(1986919), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2168262)), StringTable.Get(2168236));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2168225)), StringTable.Get(2168236));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2168192)), StringTable.Get(2168236));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2168212)).IsRequired(true), StringTable.Get(2168236));
                b.HasKey(new[] { StringTable.Get(2168262), StringTable.Get(2168225) });
                b.HasIndex(new[] { StringTable.Get(2168212) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2167915), (string)null);
            }));
            modelBuilder.Entity(StringTable.Get(1986630), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2168603)), StringTable.Get(2168740));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2168761)), StringTable.Get(2168740));
                b.HasKey(new[] { StringTable.Get(2168603), StringTable.Get(2168761) });
                b.HasIndex(new[] { StringTable.Get(2168761) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2168752), (string)null);
            }));
            modelBuilder.Entity(StringTable.Get(1986767), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2168733)), StringTable.Get(2168416));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2167635)), StringTable.Get(2168416));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2167613)), StringTable.Get(2168416));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2167533)), StringTable.Get(2168416));
                b.HasKey(new[] { StringTable.Get(2168733), StringTable.Get(2167635), StringTable.Get(2167613) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2167523), (string)null);
            }));
            modelBuilder.Entity(StringTable.Get(1987148), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2169892)).ValueGeneratedOnAdd(), StringTable.Get(2169339));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2169328)), StringTable.Get(2169339));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2169284)), StringTable.Get(2168874));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2163796)), StringTable.Get(2169339));
                b.HasKey(new[] { StringTable.Get(2169892) });
                b.HasIndex(new[] { StringTable.Get(2169328) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2162709));
            }));
            modelBuilder.Entity(StringTable.Get(1987099), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2163517)).ValueGeneratedOnAdd(), StringTable.Get(2166262));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2166710)), StringTable.Get(2165107));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2165064)), StringTable.Get(2165107));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2165061)), StringTable.Get(2165086));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2164751)), StringTable.Get(2165086));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2164970)), StringTable.Get(2164906));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2164898)), StringTable.Get(2164913));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid?>(b.Property<System.Guid?>(StringTable.Get(2165614)), StringTable.Get(2166262));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2165630)), StringTable.Get(2164913));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2176265)), StringTable.Get(2164906));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2176055)), StringTable.Get(2165107));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2176731)), StringTable.Get(2164906));
                b.HasKey(new[] { StringTable.Get(2163517) });
                b.HasIndex(new[] { StringTable.Get(2165614) }).IsUnique(true);
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2175006));
            }));
            modelBuilder.Entity(StringTable.Get(1987262), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2175165)).ValueGeneratedOnAdd(), StringTable.Get(2175552));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2178471)), StringTable.Get(2179064));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2177132)), StringTable.Get(2179064));
                b.HasKey(new[] { StringTable.Get(2175165) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2177146));
            }));
            modelBuilder.Entity(StringTable.Get(1989753), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2177153)).ValueGeneratedOnAdd(), StringTable.Get(2177168));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2177153)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2177565)), StringTable.Get(2177714));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2177719)), StringTable.Get(2177665));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2172097)), StringTable.Get(2177714));
                b.HasKey(new[] { StringTable.Get(2177153) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2172101));
            }));
            modelBuilder.Entity(StringTable.Get(1989864), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2172077)).ValueGeneratedOnAdd(), StringTable.Get(2171263));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2172077)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2171255)), StringTable.Get(2171225));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2170923)), StringTable.Get(2171263));
                b.HasKey(new[] { StringTable.Get(2172077) });
                b.HasIndex(new[] { StringTable.Get(2171255) });
                b.HasIndex(new[] { StringTable.Get(2170923) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2170932));
            }));
            modelBuilder.Entity(StringTable.Get(1989854), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2171877)).ValueGeneratedOnAdd(), StringTable.Get(2171892));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2171849)), StringTable.Get(2171869));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2171858)), StringTable.Get(2171869));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2171832)), StringTable.Get(2171869));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2174058)), StringTable.Get(2171869));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2174049)), StringTable.Get(2171869));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2174068)), StringTable.Get(2171892));
                b.HasKey(new[] { StringTable.Get(2171877) });
                b.HasIndex(new[] { StringTable.Get(2174068) }).IsUnique(true);
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2174020));
            }));
            modelBuilder.Entity(StringTable.Get(1990261), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2173996)).ValueGeneratedOnAdd(), StringTable.Get(2173986));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2174143)), StringTable.Get(2174106));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2174685)), StringTable.Get(2174631));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2174595)), StringTable.Get(2174631));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2173289)), StringTable.Get(2173986));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2173305)), StringTable.Get(2173309));
                b.HasKey(new[] { StringTable.Get(2173996) });
                b.HasIndex(new[] { StringTable.Get(2173289) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2173159));
            }));
            modelBuilder.Entity(StringTable.Get(1990194), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2184588)).ValueGeneratedOnAdd(), StringTable.Get(2184263));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2184588)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2184287)), StringTable.Get(2184263));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2184278)), StringTable.Get(2184411));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2184400)), StringTable.Get(2185118));
                b.HasKey(new[] { StringTable.Get(2184588) });
                b.HasIndex(new[] { StringTable.Get(2184278) });
                b.HasIndex(new[] { StringTable.Get(2184400) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2183540));
            }));
            modelBuilder.Entity(StringTable.Get(1989541), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2183504)).ValueGeneratedOnAdd(), StringTable.Get(2183471));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2183590)), StringTable.Get(2183557));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2183581)), StringTable.Get(2183557));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2183273)), StringTable.Get(2183557));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2183265)), StringTable.Get(2183557));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2183288)), StringTable.Get(2183471));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2183246)), StringTable.Get(2183248));
                b.HasKey(new[] { StringTable.Get(2183504) });
                b.HasIndex(new[] { StringTable.Get(2183288) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2183208));
            }));
            modelBuilder.Entity(StringTable.Get(1984355), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2183794)).ValueGeneratedOnAdd(), StringTable.Get(2183757));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2183794)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2183749)), StringTable.Get(2183764));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2183712)), StringTable.Get(2183757));
                b.HasKey(new[] { StringTable.Get(2183794) });
                b.HasIndex(new[] { StringTable.Get(2183712) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2183741));
            }));
            modelBuilder.Entity(StringTable.Get(1984316), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2183891)).ValueGeneratedOnAdd(), StringTable.Get(2183847));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2183891)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2183871)), StringTable.Get(2186537));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2186828)), StringTable.Get(2186817));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2186797)), StringTable.Get(2186537));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(StringTable.Get(2186790)), StringTable.Get(2186813));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2186766)), StringTable.Get(2183847));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2186769)), StringTable.Get(2183847));
                b.HasKey(new[] { StringTable.Get(2183891) });
                b.HasIndex(new[] { StringTable.Get(2186766) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2186984));
            }));
            modelBuilder.Entity(StringTable.Get(1984487), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2186998)).ValueGeneratedOnAdd(), StringTable.Get(2185475));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2186998)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2185499)), StringTable.Get(2185495));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2185720)), StringTable.Get(2185495));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2185713)), StringTable.Get(2185495));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>(StringTable.Get(2185675)), StringTable.Get(2185685));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2186096)), StringTable.Get(2185475));
                b.HasKey(new[] { StringTable.Get(2186998) });
                b.HasIndex(new[] { StringTable.Get(2185675) });
                b.HasIndex(new[] { StringTable.Get(2186096) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2180323));
            }));
            modelBuilder.Entity(StringTable.Get(1984185), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2180305)).ValueGeneratedOnAdd(), StringTable.Get(2180285));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2180305)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2180873)), StringTable.Get(2180779));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>(StringTable.Get(2180784)), StringTable.Get(2179449));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2179418)), StringTable.Get(2180779));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2179122)), StringTable.Get(2180779));
                b.HasKey(new[] { StringTable.Get(2180305) });
                b.HasIndex(new[] { StringTable.Get(2179122) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2179314));
            }));
            modelBuilder.Entity(StringTable.Get(1983408), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(2179232)).ValueGeneratedOnAdd(), StringTable.Get(2179256));
                Microsoft.EntityFrameworkCore.NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.Get(2179232)));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2179248)), StringTable.Get(2179944));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.Get(2179630)), StringTable.Get(2179256));
                b.HasKey(new[] { StringTable.Get(2179232) });
                b.HasIndex(new[] { StringTable.Get(2179248) });
                b.HasIndex(new[] { StringTable.Get(2179630) });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(2182685));
            }));
            modelBuilder.Entity(StringTable.Get(1983077), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasBaseType(StringTable.Get(2182906));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(2181128)), StringTable.Get(2181372));
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(2181361)), StringTable.Get(2182123));
                b.HasDiscriminator().HasValue((object)StringTable.Get(2182115));
            }));
            modelBuilder.Entity(StringTable.Get(1967554), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2182131), StringTable.Get(2182055)).WithMany(StringTable.Get(2192397)).HasForeignKey(StringTable.Get(2192616)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2182055));
            }));
            modelBuilder.Entity(StringTable.Get(1967274), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2192611), StringTable.Get(2192558)).WithMany(StringTable.Get(2192521)).HasForeignKey(StringTable.Get(2191500)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2192558));
            }));
            modelBuilder.Entity(StringTable.Get(1966863), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2191914), StringTable.Get(2193834)).WithMany(StringTable.Get(2194261)).HasForeignKey(StringTable.Get(2189092));
                b.HasOne(StringTable.Get(2187381), StringTable.Get(2187299)).WithMany(StringTable.Get(2194261)).HasForeignKey(StringTable.Get(2187323));
                b.HasOne(StringTable.Get(2187458), StringTable.Get(2187403)).WithMany(StringTable.Get(2194261)).HasForeignKey(StringTable.Get(2187399));
                b.Navigation(StringTable.Get(2193834));
                b.Navigation(StringTable.Get(2187299));
                b.Navigation(StringTable.Get(2187403));
            }));
            modelBuilder.Entity(StringTable.Get(1969930), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2190773), StringTable.Get(2189688)).WithMany(StringTable.Get(2189416)).HasForeignKey(StringTable.Get(2190121)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2189688));
            }));
            modelBuilder.Entity(StringTable.Get(1969696), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2190096), StringTable.Get(2190263)).WithMany().HasForeignKey(StringTable.Get(2190210)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2190263));
            }));
            modelBuilder.Entity(StringTable.Get(1969887), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2190239), StringTable.Get(2189894)).WithMany(StringTable.Get(2266404)).HasForeignKey(StringTable.Get(2266300)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2189894));
            }));
            modelBuilder.Entity(StringTable.Get(1969818), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2266242), StringTable.Get(2266811)).WithMany(StringTable.Get(2266762)).HasForeignKey(StringTable.Get(2265423)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2266811));
            }));
            modelBuilder.Entity(StringTable.Get(1980142), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2265424), null).WithMany(StringTable.Get(2265502)).HasForeignKey(StringTable.Get(2265196)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
            }));
            modelBuilder.Entity(StringTable.Get(1980116), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2265187), StringTable.Get(2265174)).WithMany(StringTable.Get(2265309)).HasForeignKey(StringTable.Get(2265249)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.HasOne(StringTable.Get(2265264), StringTable.Get(2265627)).WithMany(StringTable.Get(2265621)).HasForeignKey(StringTable.Get(2265849)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2265627));
                b.Navigation(StringTable.Get(2265174));
            }));
            modelBuilder.Entity(StringTable.Get(1980049), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2265840), null).WithMany(StringTable.Get(2265765)).HasForeignKey(StringTable.Get(2265783)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
            }));
            modelBuilder.Entity(StringTable.Get(1978626), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2265742), StringTable.Get(2268199)).WithMany(StringTable.Get(2268366)).HasForeignKey(StringTable.Get(2268359)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2268199));
            }));
            modelBuilder.Entity(StringTable.Get(1978485), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2268382), StringTable.Get(2268924)).WithMany(StringTable.Get(2268874)).HasForeignKey(StringTable.Get(2268868)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2268924));
            }));
            modelBuilder.Entity(StringTable.Get(1981716), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2268844), StringTable.Get(2267456)).WithMany(StringTable.Get(2267481)).HasForeignKey(StringTable.Get(2267479)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2267456));
            }));
            modelBuilder.Entity(StringTable.Get(1981609), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2267415), StringTable.Get(2267561)).WithMany().HasForeignKey(StringTable.Get(2267325)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                b.HasOne(StringTable.Get(2267796), StringTable.Get(2262435)).WithMany().HasForeignKey(StringTable.Get(2262449)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2267561));
                b.Navigation(StringTable.Get(2262435));
            }));
            modelBuilder.Entity(StringTable.Get(1982312), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2262401), StringTable.Get(2262133)).WithMany(StringTable.Get(2262083)).HasForeignKey(StringTable.Get(2262056)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.HasOne(StringTable.Get(2262072), StringTable.Get(2262254)).WithMany(StringTable.Get(2262083)).HasForeignKey(StringTable.Get(2262243)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2262133));
                b.Navigation(StringTable.Get(2262254));
            }));
            modelBuilder.Entity(StringTable.Get(1982215), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2262266), StringTable.Get(2262201)).WithMany(StringTable.Get(2262194)).HasForeignKey(StringTable.Get(2262862)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict).IsRequired(true);
                b.HasOne(StringTable.Get(2262870), StringTable.Get(2262717)).WithMany(StringTable.Get(2262194)).HasForeignKey(StringTable.Get(2262667)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2262201));
                b.Navigation(StringTable.Get(2262717));
            }));
            modelBuilder.Entity(StringTable.Get(1982165), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2262683), StringTable.Get(2261318)).WithMany(StringTable.Get(2261251)).HasForeignKey(StringTable.Get(2261461)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2261318));
            }));
            modelBuilder.Entity(StringTable.Get(1980507), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2261433), StringTable.Get(2261086)).WithOne(StringTable.Get(2261036)).HasForeignKey(StringTable.Get(2261006), StringTable.Get(2261190)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2261086));
            }));
            modelBuilder.Entity(StringTable.Get(1980435), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2261164), StringTable.Get(2261142)).WithOne(StringTable.Get(2261860)).HasForeignKey(StringTable.Get(2261830), StringTable.Get(2261790)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2261142));
            }));
            modelBuilder.Entity(StringTable.Get(1981047), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2264343), StringTable.Get(2264533)).WithOne(StringTable.Get(2264483)).HasForeignKey(StringTable.Get(2265008), StringTable.Get(2264812)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2264533));
            }));
            modelBuilder.Entity(StringTable.Get(1975332), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2264830), StringTable.Get(2264764)).WithOne(StringTable.Get(2264709)).HasForeignKey(StringTable.Get(2263404), StringTable.Get(2263322)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2264764));
            }));
            modelBuilder.Entity(StringTable.Get(1975521), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2263194), StringTable.Get(2263886)).WithMany(StringTable.Get(2263954)).HasForeignKey(StringTable.Get(2274352)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2263886));
            }));
            modelBuilder.Entity(StringTable.Get(1975458), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2275166), StringTable.Get(2275300)).WithMany(StringTable.Get(2275250)).HasForeignKey(StringTable.Get(2274957)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.HasOne(StringTable.Get(2276986), StringTable.Get(2276910)).WithOne(StringTable.Get(2275250)).HasForeignKey(StringTable.Get(2276903), StringTable.Get(2275459)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                b.Navigation(StringTable.Get(2275300));
                b.Navigation(StringTable.Get(2276910));
            }));
            modelBuilder.Entity(StringTable.Get(1976175), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2275848), StringTable.Get(2276094)).WithMany(StringTable.Get(2276086)).HasForeignKey(StringTable.Get(2276035)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2276094));
            }));
            modelBuilder.Entity(StringTable.Get(1976156), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2276061), StringTable.Get(2271035)).WithMany().HasForeignKey(StringTable.Get(2271209)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2271035));
            }));
            modelBuilder.Entity(StringTable.Get(1975820), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2271202), StringTable.Get(2271106)).WithMany(StringTable.Get(2271132)).HasForeignKey(StringTable.Get(2270806)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2271106));
            }));
            modelBuilder.Entity(StringTable.Get(1974730), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2270767), StringTable.Get(2269615)).WithMany(StringTable.Get(2269308)).HasForeignKey(StringTable.Get(2269261)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2269615));
            }));
            modelBuilder.Entity(StringTable.Get(1974708), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2269277), StringTable.Get(2269199)).WithMany(StringTable.Get(2269434)).HasForeignKey(StringTable.Get(2269388)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.HasOne(StringTable.Get(2269383), StringTable.Get(2269320)).WithMany(StringTable.Get(2269434)).HasForeignKey(StringTable.Get(2269315)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2269199));
                b.Navigation(StringTable.Get(2269320));
            }));
            modelBuilder.Entity(StringTable.Get(1974515), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2270058), StringTable.Get(2269985)).WithMany(StringTable.Get(2269969)).HasForeignKey(StringTable.Get(2270125)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.HasOne(StringTable.Get(2270128), StringTable.Get(2269823)).WithMany(StringTable.Get(2269760)).HasForeignKey(StringTable.Get(2269738)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2269985));
                b.Navigation(StringTable.Get(2269823));
            }));
            modelBuilder.Entity(StringTable.Get(1974805), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2269731), StringTable.Get(2272572)).WithMany().HasForeignKey(StringTable.Get(2272565)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.HasOne(StringTable.Get(2272512), StringTable.Get(2273131)).WithMany(StringTable.Get(2272780)).HasForeignKey(StringTable.Get(2271702)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2272572));
                b.Navigation(StringTable.Get(2273131));
            }));
            modelBuilder.Entity(StringTable.Get(1977807), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2271637), StringTable.Get(2271264)).WithMany(StringTable.Get(2271281)).HasForeignKey(StringTable.Get(2271257)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.HasOne(StringTable.Get(2271406), StringTable.Get(2271389)).WithMany(StringTable.Get(2271281)).HasForeignKey(StringTable.Get(2272238)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.HasOne(StringTable.Get(2272246), StringTable.Get(2271871)).WithMany(StringTable.Get(2271281)).HasForeignKey(StringTable.Get(2271839)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2271264));
                b.Navigation(StringTable.Get(2271389));
                b.Navigation(StringTable.Get(2271871));
            }));
            modelBuilder.Entity(StringTable.Get(1977757), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2271799), StringTable.Get(2282541)).WithMany(StringTable.Get(2282534)).HasForeignKey(StringTable.Get(2282506)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.HasOne(StringTable.Get(2282501), StringTable.Get(2282742)).WithMany(StringTable.Get(2282534)).HasForeignKey(StringTable.Get(2282689)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2282541));
                b.Navigation(StringTable.Get(2282742));
            }));
            modelBuilder.Entity(StringTable.Get(1977579), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2282645), StringTable.Get(2281830)).WithMany(StringTable.Get(2282215)).HasForeignKey(StringTable.Get(2282114)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2281830));
            }));
            modelBuilder.Entity(StringTable.Get(1977870), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2284027), StringTable.Get(2284348)).WithMany().HasForeignKey(StringTable.Get(2284296)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                b.HasOne(StringTable.Get(2284027), StringTable.Get(2284294)).WithMany().HasForeignKey(StringTable.Get(2284315)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                b.Navigation(StringTable.Get(2284348));
                b.Navigation(StringTable.Get(2284294));
            }));
            modelBuilder.Entity(StringTable.Get(1977236), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2284523), null).WithMany().HasForeignKey(StringTable.Get(2284448)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
            }));
            modelBuilder.Entity(StringTable.Get(1987593), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2284209), null).WithMany().HasForeignKey(StringTable.Get(2278772)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
            }));
            modelBuilder.Entity(StringTable.Get(1986919), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2279034), null).WithMany().HasForeignKey(StringTable.Get(2277725)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
            }));
            modelBuilder.Entity(StringTable.Get(1986630), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2277716), null).WithMany().HasForeignKey(StringTable.Get(2277647)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.HasOne(StringTable.Get(2277638), null).WithMany().HasForeignKey(StringTable.Get(2277836)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
            }));
            modelBuilder.Entity(StringTable.Get(1986767), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2277827), null).WithMany().HasForeignKey(StringTable.Get(2277774)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
            }));
            modelBuilder.Entity(StringTable.Get(1987148), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2277790), StringTable.Get(2278322)).WithMany().HasForeignKey(StringTable.Get(2277998)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2278322));
            }));
            modelBuilder.Entity(StringTable.Get(1987099), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2278007), StringTable.Get(2277942)).WithOne(StringTable.Get(2277892)).HasForeignKey(StringTable.Get(2277916), StringTable.Get(2280833)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                b.Navigation(StringTable.Get(2277942));
            }));
            modelBuilder.Entity(StringTable.Get(1989864), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2280494), StringTable.Get(2281323)).WithMany().HasForeignKey(StringTable.Get(2281035));
                b.HasOne(StringTable.Get(2279919), StringTable.Get(2279648)).WithMany().HasForeignKey(StringTable.Get(2279620)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2281323));
                b.Navigation(StringTable.Get(2279648));
            }));
            modelBuilder.Entity(StringTable.Get(1989854), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2291156), StringTable.Get(2291512)).WithOne(StringTable.Get(2290045)).HasForeignKey(StringTable.Get(2290226), StringTable.Get(2292751)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2291512));
            }));
            modelBuilder.Entity(StringTable.Get(1990261), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2292756), StringTable.Get(2292951)).WithMany(StringTable.Get(2292901)).HasForeignKey(StringTable.Get(2292875)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2292951));
            }));
            modelBuilder.Entity(StringTable.Get(1990194), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2292894), StringTable.Get(2293587)).WithMany().HasForeignKey(StringTable.Get(2293539)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                b.HasOne(StringTable.Get(2293557), StringTable.Get(2293653)).WithMany().HasForeignKey(StringTable.Get(2293347)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2293587));
                b.Navigation(StringTable.Get(2293653));
            }));
            modelBuilder.Entity(StringTable.Get(1989541), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2286872), StringTable.Get(2287020)).WithMany().HasForeignKey(StringTable.Get(2286994)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2287020));
            }));
            modelBuilder.Entity(StringTable.Get(1984355), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2286712), StringTable.Get(2286614)).WithMany().HasForeignKey(StringTable.Get(2286766)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2286614));
            }));
            modelBuilder.Entity(StringTable.Get(1984316), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2287442), StringTable.Get(2285647)).WithMany().HasForeignKey(StringTable.Get(2286412)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2285647));
            }));
            modelBuilder.Entity(StringTable.Get(1984487), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2286084), StringTable.Get(2286219)).WithMany(StringTable.Get(2288649)).HasForeignKey(StringTable.Get(2288859)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.HasOne(StringTable.Get(2288854), StringTable.Get(2288775)).WithMany(StringTable.Get(2288649)).HasForeignKey(StringTable.Get(2288786)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringTable.Get(2286219));
                b.Navigation(StringTable.Get(2288775));
            }));
            modelBuilder.Entity(StringTable.Get(1984185), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2289208), StringTable.Get(2289366)).WithMany(StringTable.Get(2289336)).HasForeignKey(StringTable.Get(2289301)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                b.Navigation(StringTable.Get(2289366));
            }));
            modelBuilder.Entity(StringTable.Get(1983408), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne(StringTable.Get(2287980), StringTable.Get(2287954)).WithMany(StringTable.Get(2287959)).HasForeignKey(StringTable.Get(2287910));
                b.HasOne(StringTable.Get(2287933), StringTable.Get(2288108)).WithMany(StringTable.Get(2287959)).HasForeignKey(StringTable.Get(2288340)).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                b.Navigation(StringTable.Get(2287954));
                b.Navigation(StringTable.Get(2288108));
            }));
            modelBuilder.Entity(StringTable.Get(1967554), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation(StringTable.Get(2233406));
            }));
            modelBuilder.Entity(StringTable.Get(1966863), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation(StringTable.Get(2233584));
                b.Navigation(StringTable.Get(2233541));
            }));
            modelBuilder.Entity(StringTable.Get(1966694), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation(StringTable.Get(2234179));
            }));
            modelBuilder.Entity(StringTable.Get(1969930), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation(StringTable.Get(2234140));
            }));
            modelBuilder.Entity(StringTable.Get(1970097), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation(StringTable.Get(2232579));
                b.Navigation(StringTable.Get(2232724));
            }));
            modelBuilder.Entity(StringTable.Get(1969818), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation(StringTable.Get(2232426));
                b.Navigation(StringTable.Get(2232403));
                b.Navigation(StringTable.Get(2232493));
            }));
            modelBuilder.Entity(StringTable.Get(1969052), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation(StringTable.Get(2232501));
                b.Navigation(StringTable.Get(2233084));
                b.Navigation(StringTable.Get(2235421));
                b.Navigation(StringTable.Get(2235626));
            }));
            modelBuilder.Entity(StringTable.Get(1979729), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation(StringTable.Get(2236364));
            }));
            modelBuilder.Entity(StringTable.Get(1978485), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation(StringTable.Get(2236075));
                b.Navigation(StringTable.Get(2234788));
                b.Navigation(StringTable.Get(2234806));
                b.Navigation(StringTable.Get(2234473));
                b.Navigation(StringTable.Get(2234442));
                b.Navigation(StringTable.Get(2234431));
                b.Navigation(StringTable.Get(2234384));
                b.Navigation(StringTable.Get(2234610));
            }));
            modelBuilder.Entity(StringTable.Get(1981669), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation(StringTable.Get(2234583));
                b.Navigation(StringTable.Get(2235366));
                b.Navigation(StringTable.Get(2235339));
                b.Navigation(StringTable.Get(2235347));
                b.Navigation(StringTable.Get(2235289));
                b.Navigation(StringTable.Get(2230067));
                b.Navigation(StringTable.Get(2230217));
                b.Navigation(StringTable.Get(2229777));
                b.Navigation(StringTable.Get(2228668));
                b.Navigation(StringTable.Get(2228611));
                b.Navigation(StringTable.Get(2228629));
                b.Navigation(StringTable.Get(2228341));
                b.Navigation(StringTable.Get(2228313));
                b.Navigation(StringTable.Get(2229239));
            }));
            modelBuilder.Entity(StringTable.Get(1976175), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation(StringTable.Get(2229161));
                b.Navigation(StringTable.Get(2229170));
            }));
            modelBuilder.Entity(StringTable.Get(1976156), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation(StringTable.Get(2229128));
            }));
            modelBuilder.Entity(StringTable.Get(1974730), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation(StringTable.Get(2229126));
                b.Navigation(StringTable.Get(2228840));
                b.Navigation(StringTable.Get(2228951));
                b.Navigation(StringTable.Get(2231647));
                b.Navigation(StringTable.Get(2231587));
            }));
            modelBuilder.Entity(StringTable.Get(1974805), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation(StringTable.Get(2231552));
            }));
            modelBuilder.Entity(StringTable.Get(1977870), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation(StringTable.Get(2231805));
                b.Navigation(StringTable.Get(2231770));
            }));
            modelBuilder.Entity(StringTable.Get(1983077), (System.Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation(StringTable.Get(2231721));
            }));
        }
    }
}
