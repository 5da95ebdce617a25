using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable
namespace QuestionnaireStudioPro.Migrations
{
	public partial class addUserTaskIdAndCascadeDeletion : Migration
	{
		protected override void BuildTargetModel(ModelBuilder modelBuilder)
		{
			modelBuilder.HasAnnotation(StringTable.bcoh(2127625), (object)StringTable.bcoh(2127806)).HasAnnotation(StringTable.bcoh(2126334), (object)63);
			NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.bcoh(2126301));
			NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);
			modelBuilder.Entity(StringTable.bcoh(2126295), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2206276)).ValueGeneratedOnAdd(), StringTable.bcoh(2206303));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2206276)));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2217253)), StringTable.bcoh(2217157));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2217181)), StringTable.bcoh(2217157));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2217889)), StringTable.bcoh(2217157));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2217863)), StringTable.bcoh(2217569));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2217603)), StringTable.bcoh(2217622));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2216317)), StringTable.bcoh(2217569));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2216251)), StringTable.bcoh(2217569));
				b.HasKey(new string[1] { StringTable.bcoh(2206276) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2216147));
			});
			modelBuilder.Entity(StringTable.bcoh(2125944), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2216941)).ValueGeneratedOnAdd(), StringTable.bcoh(2216877));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2216869)), StringTable.bcoh(2219339));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2219331)), StringTable.bcoh(2219355));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2219876)), StringTable.bcoh(2219808));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2219782)), StringTable.bcoh(2219355));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2219792)), StringTable.bcoh(2216877));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2220011)), StringTable.bcoh(2219355));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2219952)), StringTable.bcoh(2219355));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2218358)), StringTable.bcoh(2219355));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2218079)), StringTable.bcoh(2219355));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2218220)), StringTable.bcoh(2219808));
				b.HasKey(new string[1] { StringTable.bcoh(2216941) });
				b.HasIndex(new string[1] { StringTable.bcoh(2219792) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2218211));
			});
			modelBuilder.Entity(StringTable.bcoh(2125867), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2218196)).ValueGeneratedOnAdd(), StringTable.bcoh(2218855));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2218196)));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2218830)), StringTable.bcoh(2218845));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2218834)), StringTable.bcoh(2218810));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2218815)), StringTable.bcoh(2218810));
				b.HasKey(new string[1] { StringTable.bcoh(2218196) });
				b.HasIndex(new string[1] { StringTable.bcoh(2218830) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2218992));
			});
			modelBuilder.Entity(StringTable.bcoh(2126842), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2213289)), StringTable.bcoh(2212543));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2212489)), StringTable.bcoh(2212510));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2212499)), StringTable.bcoh(2215268));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2215232)), StringTable.bcoh(2212543));
				b.HasKey(new string[1] { StringTable.bcoh(2213289) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2215565));
				b.HasData(new object[1] { new SettingRecord<string, Guid, DateTime, string>(StringTable.bcoh(2213981), new Guid(StringTable.bcoh(2214470)), new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), StringTable.bcoh(2214459)) });
			});
			modelBuilder.Entity(StringTable.bcoh(2126755), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2225711)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2224909)), StringTable.bcoh(2225063));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2225087)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2225037)), StringTable.bcoh(2225043));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2224767)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.bcoh(2224713)), StringTable.bcoh(2225063));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2224704)).IsConcurrencyToken(), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.bcoh(2224721)), StringTable.bcoh(2225063));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2228090)), StringTable.bcoh(2225043));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2226262)), StringTable.bcoh(2225043));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2226736)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2226893)).HasMaxLength(256), StringTable.bcoh(2226825));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2226832)), StringTable.bcoh(2221423));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2221376)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2221877)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2222020)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2222044)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2221986)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2221971)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2221772)), StringTable.bcoh(2221423));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2223607)), StringTable.bcoh(2221423));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2223581)), StringTable.bcoh(2225043));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2223945)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2223905)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2223792)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2222402)), StringTable.bcoh(2221423));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTimeOffset?>(b.Property<DateTimeOffset?>(StringTable.bcoh(2222355)), StringTable.bcoh(2223037));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2222982)).HasMaxLength(256), StringTable.bcoh(2226825));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2168134)).HasMaxLength(256), StringTable.bcoh(2226825));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2168126)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2168031)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2167142)), StringTable.bcoh(2221423));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2166844)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2167381)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2167467)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.bcoh(2169082)), StringTable.bcoh(2225063));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2169392)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2164151)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2164709)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2164444)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2164432)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2163205)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2163432)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2165877)), StringTable.bcoh(2221423));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2166342)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2164893)).HasMaxLength(256), StringTable.bcoh(2226825));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2165377)), StringTable.bcoh(2224314));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2176259)), StringTable.bcoh(2224314));
				b.HasKey(new string[1] { StringTable.bcoh(2225711) });
				b.HasIndex(new string[1] { StringTable.bcoh(2224713) });
				b.HasIndex(new string[1] { StringTable.bcoh(2224721) });
				RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(new string[1] { StringTable.bcoh(2222982) }), StringTable.bcoh(2176930));
				RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(new string[1] { StringTable.bcoh(2168134) }).IsUnique(), StringTable.bcoh(2176618));
				b.HasIndex(new string[1] { StringTable.bcoh(2169082) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2176515), (string)null);
			});
			modelBuilder.Entity(StringTable.bcoh(2129320), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2176755)).ValueGeneratedOnAdd(), StringTable.bcoh(2176718));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2176755)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2175417)), StringTable.bcoh(2175413));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2175370)), StringTable.bcoh(2175413));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2175360)), StringTable.bcoh(2175096));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2175720)), StringTable.bcoh(2175413));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2175737)), StringTable.bcoh(2175096));
				b.HasKey(new string[1] { StringTable.bcoh(2176755) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2175703));
			});
			modelBuilder.Entity(StringTable.bcoh(2129308), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2175650)).ValueGeneratedOnAdd(), StringTable.bcoh(2178423));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2175650)));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2178266)), StringTable.bcoh(2178756));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2177591)), StringTable.bcoh(2171969));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2171974)), StringTable.bcoh(2178423));
				b.HasKey(new string[1] { StringTable.bcoh(2175650) });
				b.HasIndex(new string[1] { StringTable.bcoh(2171974) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2172136));
			});
			modelBuilder.Entity(StringTable.bcoh(2129015), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2173999)).ValueGeneratedOnAdd(), StringTable.bcoh(2173991));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2173999)));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2174554)), StringTable.bcoh(2174551));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2174511)), StringTable.bcoh(2174500));
				b.HasKey(new string[1] { StringTable.bcoh(2173999) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2174521));
			});
			modelBuilder.Entity(StringTable.bcoh(2128933), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2174515)).ValueGeneratedOnAdd(), StringTable.bcoh(2174717));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2174515)));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2174670)), StringTable.bcoh(2174717));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2173844)), StringTable.bcoh(2183460));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2183481)), StringTable.bcoh(2183460));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2183425)), StringTable.bcoh(2183454));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2183674)), StringTable.bcoh(2183460));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2183670)), StringTable.bcoh(2183622));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2183646)), StringTable.bcoh(2183622));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2183594)), StringTable.bcoh(2183622));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2183216)), StringTable.bcoh(2183460));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2183873)), StringTable.bcoh(2174717));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2183898)), StringTable.bcoh(2183460));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2183894)), StringTable.bcoh(2183454));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2186347)), StringTable.bcoh(2183460));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2185361)), StringTable.bcoh(2183460));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2180463)), StringTable.bcoh(2174717));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2180277)), StringTable.bcoh(2183460));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2180991)), StringTable.bcoh(2183460));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2180981)), StringTable.bcoh(2183460));
				b.HasKey(new string[1] { StringTable.bcoh(2174515) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2180953));
			});
			modelBuilder.Entity(StringTable.bcoh(2128918), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2180856)).ValueGeneratedOnAdd(), StringTable.bcoh(2180852));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2180856)));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2180812)), StringTable.bcoh(2180852));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2179659)), StringTable.bcoh(2180852));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2179821)), StringTable.bcoh(2182579));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2182528)), StringTable.bcoh(2182555));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2182915)), StringTable.bcoh(2180852));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2182928)), StringTable.bcoh(2182579));
				b.HasKey(new string[1] { StringTable.bcoh(2180856) });
				b.HasIndex(new string[1] { StringTable.bcoh(2182915) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2183145));
			});
			modelBuilder.Entity(StringTable.bcoh(2129110), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2183166)).ValueGeneratedOnAdd(), StringTable.bcoh(2181833));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2183166)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2181825)), StringTable.bcoh(2181850));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2181855)), StringTable.bcoh(2181850));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2181844)), StringTable.bcoh(2181833));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2181804)), StringTable.bcoh(2181833));
				b.HasKey(new string[1] { StringTable.bcoh(2183166) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2192471));
			});
			modelBuilder.Entity(StringTable.bcoh(2129756), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2193364)).ValueGeneratedOnAdd(), StringTable.bcoh(2193338));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2193343)), StringTable.bcoh(2193338));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2193282)), StringTable.bcoh(2191597));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2192213)), StringTable.bcoh(2195315));
				b.HasKey(new string[1] { StringTable.bcoh(2193364) });
				b.HasIndex(new string[1] { StringTable.bcoh(2193343) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2195161));
			});
			modelBuilder.Entity(StringTable.bcoh(2129671), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2195102)).ValueGeneratedOnAdd(), StringTable.bcoh(2193464));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2193469)), StringTable.bcoh(2194383));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2194372)), StringTable.bcoh(2194383));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2194398)), StringTable.bcoh(2194383));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2194344)), StringTable.bcoh(2194383));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2194353)), StringTable.bcoh(2194313));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2188567)), StringTable.bcoh(2193464));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2188792)), StringTable.bcoh(2194383));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2188387)), StringTable.bcoh(2194383));
				b.HasKey(new string[1] { StringTable.bcoh(2195102) });
				b.HasIndex(new string[1] { StringTable.bcoh(2188567) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2188408));
			});
			modelBuilder.Entity(StringTable.bcoh(2127910), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2188509)).ValueGeneratedOnAdd(), StringTable.bcoh(2188463));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2188452)), StringTable.bcoh(2188465));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2188445)), StringTable.bcoh(2189161));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2189166)), StringTable.bcoh(2188463));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2189171)), StringTable.bcoh(2189161));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2189128)), StringTable.bcoh(2189161));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2189120)), StringTable.bcoh(2188463));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2189145)), StringTable.bcoh(2188463));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2189097)), StringTable.bcoh(2188465));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2187369)), StringTable.bcoh(2188463));
				b.HasKey(new string[1] { StringTable.bcoh(2188509) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2187941));
			});
			modelBuilder.Entity(StringTable.bcoh(2127891), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2187908)).ValueGeneratedOnAdd(), StringTable.bcoh(2187923));
				RelationalPropertyBuilderExtensions.HasColumnType<byte[]>(b.Property<byte[]>(StringTable.bcoh(2190696)), StringTable.bcoh(2190694));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2190659)), StringTable.bcoh(2190682));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2190674)), StringTable.bcoh(2190639));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2190603)), StringTable.bcoh(2190610));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2190615)), StringTable.bcoh(2190610));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2190829)), StringTable.bcoh(2190639));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2190434)), StringTable.bcoh(2190639));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2190460)), StringTable.bcoh(2190610));
				b.HasKey(new string[1] { StringTable.bcoh(2187908) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2190449));
			});
			modelBuilder.Entity(StringTable.bcoh(2128065), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<long>(b.Property<long>(StringTable.bcoh(2191256)).ValueGeneratedOnAdd(), StringTable.bcoh(2189695));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<long>(b.Property<long>(StringTable.bcoh(2191256)));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2189434)), StringTable.bcoh(2189428));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2189388)), StringTable.bcoh(2190147));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2267120)), StringTable.bcoh(2266780));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2266772)), StringTable.bcoh(2265453));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2265417)), StringTable.bcoh(2190147));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2265954)), StringTable.bcoh(2190147));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2265857)), StringTable.bcoh(2190147));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2265771)), StringTable.bcoh(2190147));
				b.HasKey(new string[1] { StringTable.bcoh(2191256) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2268480));
			});
			modelBuilder.Entity(StringTable.bcoh(2128048), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2268387)).ValueGeneratedOnAdd(), StringTable.bcoh(2268414));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2268387)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2268686)), StringTable.bcoh(2268675));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2268696)), StringTable.bcoh(2268688));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2267174)), StringTable.bcoh(2268675));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2267196)), StringTable.bcoh(2268675));
				b.HasKey(new string[1] { StringTable.bcoh(2268387) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2267187));
			});
			modelBuilder.Entity(StringTable.bcoh(2123087), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2267370)).ValueGeneratedOnAdd(), StringTable.bcoh(2267379));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2267370)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2267339)), StringTable.bcoh(2267352));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2267840)), StringTable.bcoh(2267352));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2262888)), StringTable.bcoh(2262882));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2262810)), StringTable.bcoh(2267352));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2263016)), StringTable.bcoh(2263037));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2262624)), StringTable.bcoh(2263037));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2262652)), StringTable.bcoh(2267352));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2262592)), StringTable.bcoh(2267352));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2262611)), StringTable.bcoh(2262882));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2261108)), StringTable.bcoh(2262882));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2261136)), StringTable.bcoh(2267352));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2264714)), StringTable.bcoh(2267379));
				b.HasKey(new string[1] { StringTable.bcoh(2267370) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2263220));
			});
			modelBuilder.Entity(StringTable.bcoh(2123011), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2263727)).ValueGeneratedOnAdd(), StringTable.bcoh(2263717));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2263727)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2263741)), StringTable.bcoh(2263730));
				b.HasKey(new string[1] { StringTable.bcoh(2263727) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2275232));
			});
			modelBuilder.Entity(StringTable.bcoh(2123201), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2275263)).ValueGeneratedOnAdd(), StringTable.bcoh(2275225));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2275263)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2275058)), StringTable.bcoh(2275028));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2273599)), StringTable.bcoh(2275028));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2273548)), StringTable.bcoh(2275225));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2273566)), StringTable.bcoh(2275225));
				b.HasKey(new string[1] { StringTable.bcoh(2275263) });
				b.HasIndex(new string[1] { StringTable.bcoh(2273548) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2273763));
			});
			modelBuilder.Entity(StringTable.bcoh(2122811), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2273703)), StringTable.bcoh(2273674));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2273666)), StringTable.bcoh(2273674));
				b.HasKey(new string[2] { StringTable.bcoh(2273703), StringTable.bcoh(2273666) });
				b.HasIndex(new string[1] { StringTable.bcoh(2273666) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2274114));
			});
			modelBuilder.Entity(StringTable.bcoh(2125534), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2274092)).ValueGeneratedOnAdd(), StringTable.bcoh(2274095));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2274092)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2274076)), StringTable.bcoh(2274003));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2273965)), StringTable.bcoh(2274095));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2275694)), StringTable.bcoh(2274095));
				b.HasKey(new string[1] { StringTable.bcoh(2274092) });
				b.HasIndex(new string[1] { StringTable.bcoh(2273965) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2275711));
			});
			modelBuilder.Entity(StringTable.bcoh(2124077), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2275660)).ValueGeneratedOnAdd(), StringTable.bcoh(2275673));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2275660)));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2275555)), StringTable.bcoh(2275673));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2276331)), StringTable.bcoh(2275984));
				b.HasKey(new string[1] { StringTable.bcoh(2275660) });
				b.HasIndex(new string[1] { StringTable.bcoh(2275555) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2270717));
			});
			modelBuilder.Entity(StringTable.bcoh(2123933), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2271129)).ValueGeneratedOnAdd(), StringTable.bcoh(2271125));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2271129)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2270836)), StringTable.bcoh(2269328));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2270002)), StringTable.bcoh(2269328));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2270159)), StringTable.bcoh(2273263));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2273227)), StringTable.bcoh(2273263));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2273244)), StringTable.bcoh(2269328));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2273195)), StringTable.bcoh(2269328));
				b.HasKey(new string[1] { StringTable.bcoh(2271129) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2273184));
			});
			modelBuilder.Entity(StringTable.bcoh(2124596), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2273167)).ValueGeneratedOnAdd(), StringTable.bcoh(2273178));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2273183)), StringTable.bcoh(2272879));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2272838)), StringTable.bcoh(2272879));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2272809)), StringTable.bcoh(2272824));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2272829)), StringTable.bcoh(2283423));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2282402)), StringTable.bcoh(2272824));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2281984)), StringTable.bcoh(2272824));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2282010)), StringTable.bcoh(2272879));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2282169)), StringTable.bcoh(2272879));
				RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2284789)).ValueGeneratedOnAdd(), StringTable.bcoh(2272879)), (object)false);
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2284762)), StringTable.bcoh(2283423));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2284714)), StringTable.bcoh(2272824));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2284706)), StringTable.bcoh(2272824));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2285082)), StringTable.bcoh(2283423));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2285295)), StringTable.bcoh(2272824));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2284143)), StringTable.bcoh(2272824));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2284098)), StringTable.bcoh(2283423));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2284122)), StringTable.bcoh(2283423));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2284116)), StringTable.bcoh(2273178));
				RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(StringTable.bcoh(2279165)), StringTable.bcoh(2277769));
				RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(StringTable.bcoh(2277765)), StringTable.bcoh(2277769));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2277454)), StringTable.bcoh(2272824));
				RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(StringTable.bcoh(2277556)), StringTable.bcoh(2277769));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2277517)), StringTable.bcoh(2272824));
				RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(StringTable.bcoh(2277530)), StringTable.bcoh(2277769));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2277524)), StringTable.bcoh(2272824));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2280489)), StringTable.bcoh(2272824));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2280468)), StringTable.bcoh(2283423));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2280631)), StringTable.bcoh(2272824));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2280602)), StringTable.bcoh(2283423));
				b.HasKey(new string[1] { StringTable.bcoh(2273167) });
				b.HasIndex(new string[1] { StringTable.bcoh(2284116) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2280593));
			});
			modelBuilder.Entity(StringTable.bcoh(2124322), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2281053)).ValueGeneratedOnAdd(), StringTable.bcoh(2281215));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2281053)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2281153)), StringTable.bcoh(2281158));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2281179)), StringTable.bcoh(2281158));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2281168)), StringTable.bcoh(2281131));
				b.HasKey(new string[1] { StringTable.bcoh(2281053) });
				b.HasIndex(new string[1] { StringTable.bcoh(2281168) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2281120));
			});
			modelBuilder.Entity(StringTable.bcoh(2201082), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2290804)).ValueGeneratedOnAdd(), StringTable.bcoh(2290757));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2290778)), StringTable.bcoh(2290775));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2290739)), StringTable.bcoh(2291552));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2291521)), StringTable.bcoh(2291488));
				RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.bcoh(2291467)), StringTable.bcoh(2289958));
				RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.bcoh(2290548)), StringTable.bcoh(2289958));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2290497)), StringTable.bcoh(2291488));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>(StringTable.bcoh(2290524)), StringTable.bcoh(2290775));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2290490)), StringTable.bcoh(2290775));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2290443)), StringTable.bcoh(2291552));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2290438)), StringTable.bcoh(2291552));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2290639)), StringTable.bcoh(2291552));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2293572)), StringTable.bcoh(2289958));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2293753)), StringTable.bcoh(2289958));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2293747)), StringTable.bcoh(2291488));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2293698)), StringTable.bcoh(2290775));
				RelationalPropertyBuilderExtensions.HasDefaultValue<int>(RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2293712)).ValueGeneratedOnAdd(), StringTable.bcoh(2289958)), (object)0);
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>(StringTable.bcoh(2293668)), StringTable.bcoh(2290775));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2293692)), StringTable.bcoh(2289958));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2293640)), StringTable.bcoh(2291552));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2291996)), StringTable.bcoh(2291552));
				b.HasKey(new string[1] { StringTable.bcoh(2290804) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2291985));
			});
			modelBuilder.Entity(StringTable.bcoh(2201006), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2292192)).ValueGeneratedOnAdd(), StringTable.bcoh(2291894));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2292192)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2291854)), StringTable.bcoh(2292664));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2292669)), StringTable.bcoh(2286837));
				b.HasKey(new string[1] { StringTable.bcoh(2292192) });
				b.HasIndex(new string[1] { StringTable.bcoh(2291854) });
				b.HasIndex(new string[1] { StringTable.bcoh(2292669) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2286797));
			});
			modelBuilder.Entity(StringTable.bcoh(2200662), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2287349)).ValueGeneratedOnAdd(), StringTable.bcoh(2287290));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2287349)));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2289226)), StringTable.bcoh(2287290));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2288385)), StringTable.bcoh(2288411));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2288592)), StringTable.bcoh(2233897));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2233902)).IsRequired(), StringTable.bcoh(2234043));
				b.HasKey(new string[1] { StringTable.bcoh(2287349) });
				b.HasAlternateKey(new string[3] { StringTable.bcoh(2288592), StringTable.bcoh(2233902), StringTable.bcoh(2289226) });
				b.HasIndex(new string[1] { StringTable.bcoh(2233902) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2232451));
			});
			modelBuilder.Entity(StringTable.bcoh(2200593), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2233164)).ValueGeneratedOnAdd(), StringTable.bcoh(2233317));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2233164)));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2233341)), StringTable.bcoh(2233317));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2233224)), StringTable.bcoh(2232970));
				b.HasKey(new string[1] { StringTable.bcoh(2233164) });
				b.HasIndex(new string[1] { StringTable.bcoh(2233341) });
				b.HasIndex(new string[1] { StringTable.bcoh(2233224) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2235959));
			});
			modelBuilder.Entity(StringTable.bcoh(2199979), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2236125)).ValueGeneratedOnAdd(), StringTable.bcoh(2236089));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2236125)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2236081)), StringTable.bcoh(2236044));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2236033)).IsRequired(), StringTable.bcoh(2236044));
				RelationalPropertyBuilderExtensions.HasDefaultValue<Guid>(RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2236052)).ValueGeneratedOnAdd(), StringTable.bcoh(2234694)), (object)new Guid(StringTable.bcoh(2234707)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2234867)).IsRequired(), StringTable.bcoh(2236044));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2234535)).IsRequired(), StringTable.bcoh(2236044));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2234545)), StringTable.bcoh(2236089));
				RelationalPropertyBuilderExtensions.HasDefaultValue<int>(RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2234504)).ValueGeneratedOnAdd(), StringTable.bcoh(2236089)), (object)0);
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2235242)), StringTable.bcoh(2234694));
				RelationalPropertyBuilderExtensions.HasDefaultValue<Guid>(RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2229455)).ValueGeneratedOnAdd(), StringTable.bcoh(2234694)), (object)new Guid(StringTable.bcoh(2234707)));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2230201)), StringTable.bcoh(2234694));
				b.HasKey(new string[1] { StringTable.bcoh(2236125) });
				b.HasAlternateKey(new string[5] { StringTable.bcoh(2236033), StringTable.bcoh(2235242), StringTable.bcoh(2236052), StringTable.bcoh(2234867), StringTable.bcoh(2234535) });
				b.HasIndex(new string[1] { StringTable.bcoh(2235242) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2230145));
			});
			modelBuilder.Entity(StringTable.bcoh(2200264), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2230165)), StringTable.bcoh(2229861));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2229191)), StringTable.bcoh(2231676));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2231665)), StringTable.bcoh(2231676));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2231640)), StringTable.bcoh(2231676));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2231463)), StringTable.bcoh(2231424));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2232175)), StringTable.bcoh(2231424));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2232249)), StringTable.bcoh(2231424));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2231877)), StringTable.bcoh(2231676));
				b.HasKey(new string[1] { StringTable.bcoh(2230165) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2231901));
			});
			modelBuilder.Entity(StringTable.bcoh(2202644), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2231823)), StringTable.bcoh(2231813));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2230700)), StringTable.bcoh(2230706));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2230678)), StringTable.bcoh(2230393));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2230385)), StringTable.bcoh(2230393));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2231122)), StringTable.bcoh(2230393));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2231087)), StringTable.bcoh(2230393));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2230865)), StringTable.bcoh(2230393));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2230836)), StringTable.bcoh(2230810));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2230815)), StringTable.bcoh(2230810));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2230804)), StringTable.bcoh(2230393));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2230979)), StringTable.bcoh(2230810));
				RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.bcoh(2241954)), StringTable.bcoh(2230706));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2242163)), StringTable.bcoh(2230810));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2242125)), StringTable.bcoh(2230810));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2242137)), StringTable.bcoh(2230393));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2242109)), StringTable.bcoh(2230393));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2242061)), StringTable.bcoh(2230393));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2242074)), StringTable.bcoh(2230810));
				RelationalPropertyBuilderExtensions.HasColumnType<TimeSpan?>(b.Property<TimeSpan?>(StringTable.bcoh(2242287)), StringTable.bcoh(2242289));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2242250)), StringTable.bcoh(2230706));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2240959)), StringTable.bcoh(2230810));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2240909)), StringTable.bcoh(2230810));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2240645)), StringTable.bcoh(2230810));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2241068)), StringTable.bcoh(2230393));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2243691)), StringTable.bcoh(2230393));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2244399)), StringTable.bcoh(2230393));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2244113)), StringTable.bcoh(2230393));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2242954)), StringTable.bcoh(2230393));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2243431)), StringTable.bcoh(2230393));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2243404)), StringTable.bcoh(2230393));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2243412)), StringTable.bcoh(2230810));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2243136)), StringTable.bcoh(2230393));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2237521)), StringTable.bcoh(2230810));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2237635)), StringTable.bcoh(2230810));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2236781)), StringTable.bcoh(2230810));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2239949)), StringTable.bcoh(2230810));
				RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(StringTable.bcoh(2239533)), StringTable.bcoh(2240256));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2240273)), StringTable.bcoh(2230810));
				b.HasKey(new string[1] { StringTable.bcoh(2231823) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2240493));
			});
			modelBuilder.Entity(StringTable.bcoh(2202760), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2240464)), StringTable.bcoh(2240057));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2240062)), StringTable.bcoh(2240001));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2240025)), StringTable.bcoh(2240236));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2240225)), StringTable.bcoh(2240244));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2240204)), StringTable.bcoh(2240001));
				RelationalPropertyBuilderExtensions.HasColumnType<long>(b.Property<long>(StringTable.bcoh(2240210)), StringTable.bcoh(2239307));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2250214)), StringTable.bcoh(2240236));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2250159)), StringTable.bcoh(2240236));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2250399)), StringTable.bcoh(2240244));
				b.HasKey(new string[1] { StringTable.bcoh(2240464) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2248942));
			});
			modelBuilder.Entity(StringTable.bcoh(2203473), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2248903)).ValueGeneratedOnAdd(), StringTable.bcoh(2248913));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2248903)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2248873)), StringTable.bcoh(2248877));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2248866)), StringTable.bcoh(2248882));
				b.HasKey(new string[1] { StringTable.bcoh(2248903) });
				b.HasIndex(new string[1] { StringTable.bcoh(2248866) }).IsUnique();
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2248887));
			});
			modelBuilder.Entity(StringTable.bcoh(2203521), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2249580)).ValueGeneratedOnAdd(), StringTable.bcoh(2252149));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2249580)));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2252236)), StringTable.bcoh(2252149));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2252250)), StringTable.bcoh(2252202));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2252207)), StringTable.bcoh(2252199));
				b.HasKey(new string[1] { StringTable.bcoh(2249580) });
				b.HasIndex(new string[1] { StringTable.bcoh(2252250) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2252223));
			});
			modelBuilder.Entity(StringTable.bcoh(2202098), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2252161)).ValueGeneratedOnAdd(), StringTable.bcoh(2252186));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2252161)));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>(StringTable.bcoh(2252178)), StringTable.bcoh(2251882));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2251894)), StringTable.bcoh(2251846));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>(StringTable.bcoh(2251867)), StringTable.bcoh(2251882));
				RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.bcoh(2251861)), StringTable.bcoh(2252186));
				b.HasKey(new string[1] { StringTable.bcoh(2252161) });
				b.HasIndex(new string[1] { StringTable.bcoh(2251894) });
				b.HasIndex(new string[1] { StringTable.bcoh(2251861) }).IsUnique();
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2251808));
			});
			modelBuilder.Entity(StringTable.bcoh(2201706), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2251831)).ValueGeneratedOnAdd(), StringTable.bcoh(2251786));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2251831)));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2251778)), StringTable.bcoh(2251786));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2251804)), StringTable.bcoh(2252010));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2252002)), StringTable.bcoh(2252007));
				b.HasKey(new string[1] { StringTable.bcoh(2251831) });
				b.HasIndex(new string[1] { StringTable.bcoh(2251778) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2252028));
			});
			modelBuilder.Entity(StringTable.bcoh(2202592), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2251970)).ValueGeneratedOnAdd(), StringTable.bcoh(2252734));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2252723)), StringTable.bcoh(2250987));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2251736)), StringTable.bcoh(2251710));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2251480)), StringTable.bcoh(2251710));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2251478)), StringTable.bcoh(2252734));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2245977)), StringTable.bcoh(2252734));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2245945)), StringTable.bcoh(2251710));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2245898)), StringTable.bcoh(2251710));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2246111)), StringTable.bcoh(2251710));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2246069)), StringTable.bcoh(2251710));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2246033)), StringTable.bcoh(2251710));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2245738)), StringTable.bcoh(2250987));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2245733)), StringTable.bcoh(2252734));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2245705)), StringTable.bcoh(2245700));
				b.HasKey(new string[1] { StringTable.bcoh(2251970) });
				b.HasIndex(new string[1] { StringTable.bcoh(2251478) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2245724));
			});
			modelBuilder.Entity(StringTable.bcoh(2202501), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2245682)).ValueGeneratedOnAdd(), StringTable.bcoh(2245856));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2245682)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2245810)), StringTable.bcoh(2246510));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2246499)), StringTable.bcoh(2245856));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2244909)), StringTable.bcoh(2246510));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2244889)), StringTable.bcoh(2246510));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2244669)), StringTable.bcoh(2244610));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2244863)), StringTable.bcoh(2246510));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2244828)), StringTable.bcoh(2246510));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2244821)), StringTable.bcoh(2246510));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2245512)), StringTable.bcoh(2246510));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2245515)), StringTable.bcoh(2245265));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2248034)), StringTable.bcoh(2246510));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2247884)), StringTable.bcoh(2246510));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2248563)), StringTable.bcoh(2248242));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2248221)), StringTable.bcoh(2246510));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>(StringTable.bcoh(2248440)), StringTable.bcoh(2244610));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2248386)), StringTable.bcoh(2245856));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2248415)), StringTable.bcoh(2246510));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2248360)), StringTable.bcoh(2244610));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2247123)), StringTable.bcoh(2244610));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2247093)), StringTable.bcoh(2244610));
				RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(StringTable.bcoh(2247042)), StringTable.bcoh(2246801));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2247538)), StringTable.bcoh(2246510));
				b.HasKey(new string[1] { StringTable.bcoh(2245682) });
				b.HasIndex(new string[1] { StringTable.bcoh(2245682) });
				b.HasIndex(new string[1] { StringTable.bcoh(2248563) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2247505));
			});
			modelBuilder.Entity(StringTable.bcoh(2196924), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2247456)).ValueGeneratedOnAdd(), StringTable.bcoh(2247597));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2247456)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2247583)), StringTable.bcoh(2247272));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2247277)), StringTable.bcoh(2247272));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2247280)), StringTable.bcoh(2247332));
				RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(StringTable.bcoh(2247296)), StringTable.bcoh(2247303));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2258280)), StringTable.bcoh(2258275));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2258296)), StringTable.bcoh(2247597));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2257947)), StringTable.bcoh(2247272));
				b.HasKey(new string[1] { StringTable.bcoh(2247456) });
				b.HasAlternateKey(new string[2] { StringTable.bcoh(2258280), StringTable.bcoh(2258296) });
				b.HasIndex(new string[1] { StringTable.bcoh(2258280) });
				b.HasIndex(new string[1] { StringTable.bcoh(2258296) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2258153));
			});
			modelBuilder.Entity(StringTable.bcoh(2196612), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2258164)).ValueGeneratedOnAdd(), StringTable.bcoh(2258127));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2258164)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2258804)), StringTable.bcoh(2257136));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2257036)), StringTable.bcoh(2257136));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2257048)), StringTable.bcoh(2257766));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2257730)), StringTable.bcoh(2257704));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2257535)), StringTable.bcoh(2258127));
				b.HasKey(new string[1] { StringTable.bcoh(2258164) });
				b.HasAlternateKey(new string[2] { StringTable.bcoh(2257535), StringTable.bcoh(2257730) });
				b.HasIndex(new string[1] { StringTable.bcoh(2257730) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2257480));
			});
			modelBuilder.Entity(StringTable.bcoh(2195781), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2260244)).ValueGeneratedOnAdd(), StringTable.bcoh(2260455));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2260244)));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2260479)), StringTable.bcoh(2260393));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2260381)), StringTable.bcoh(2260370));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2260375)), StringTable.bcoh(2260066));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2260071)), StringTable.bcoh(2260455));
				b.HasKey(new string[1] { StringTable.bcoh(2260244) });
				b.HasIndex(new string[1] { StringTable.bcoh(2260375) });
				b.HasIndex(new string[1] { StringTable.bcoh(2260071) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2260084));
			});
			modelBuilder.Entity(StringTable.bcoh(2195742), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2260062)).ValueGeneratedOnAdd(), StringTable.bcoh(2260049));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2260062)));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2260736)), StringTable.bcoh(2260767));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2260756)), StringTable.bcoh(2260969));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2260981)), StringTable.bcoh(2260767));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2260952)), StringTable.bcoh(2260767));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2260947)), StringTable.bcoh(2260049));
				b.HasKey(new string[1] { StringTable.bcoh(2260062) });
				b.HasIndex(new string[1] { StringTable.bcoh(2260981) });
				b.HasIndex(new string[1] { StringTable.bcoh(2260952) });
				b.HasIndex(new string[1] { StringTable.bcoh(2260947) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2259299));
			});
			modelBuilder.Entity(StringTable.bcoh(2195841), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2259067)).ValueGeneratedOnAdd(), StringTable.bcoh(2259752));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2259563)), StringTable.bcoh(2254286));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2254221)), StringTable.bcoh(2259752));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2254784)), StringTable.bcoh(2254801));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2254722)), StringTable.bcoh(2254286));
				b.HasKey(new string[1] { StringTable.bcoh(2259067) });
				b.HasIndex(new string[1] { StringTable.bcoh(2254722) });
				b.HasIndex(new string[2] { StringTable.bcoh(2254221), StringTable.bcoh(2254722) }).IsUnique();
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2254400));
			});
			modelBuilder.Entity(StringTable.bcoh(2195991), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2254363)).ValueGeneratedOnAdd(), StringTable.bcoh(2254538));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2254363)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2253305)), StringTable.bcoh(2253194));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2253674)), StringTable.bcoh(2253194));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2253571)), StringTable.bcoh(2253584));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2253820)), StringTable.bcoh(2253584));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2253771)), StringTable.bcoh(2253194));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2256132)), StringTable.bcoh(2256157));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2256149)), StringTable.bcoh(2256157));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2256357)), StringTable.bcoh(2256157));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2255326)), StringTable.bcoh(2253194));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2255751)), StringTable.bcoh(2253194));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2255765)), StringTable.bcoh(2254538));
				b.HasKey(new string[1] { StringTable.bcoh(2254363) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2255485));
			});
			modelBuilder.Entity(StringTable.bcoh(2196112), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2255408)).ValueGeneratedOnAdd(), StringTable.bcoh(2255361));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2255408)));
				RelationalPropertyBuilderExtensions.HasColumnType<double?>(b.Property<double?>(StringTable.bcoh(2255385)), StringTable.bcoh(2332104));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2332650)), StringTable.bcoh(2332666));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2332671)), StringTable.bcoh(2332602));
				RelationalPropertyBuilderExtensions.HasColumnType<double?>(b.Property<double?>(StringTable.bcoh(2330950)), StringTable.bcoh(2332104));
				b.HasKey(new string[1] { StringTable.bcoh(2255408) });
				b.HasIndex(new string[1] { StringTable.bcoh(2332650) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2330912));
			});
			modelBuilder.Entity(StringTable.bcoh(2198697), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2330806)).ValueGeneratedOnAdd(), StringTable.bcoh(2330783));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2330806)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2331461)), StringTable.bcoh(2331245));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2331234)), StringTable.bcoh(2331263));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2334630)), StringTable.bcoh(2331245));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2334642)), StringTable.bcoh(2331263));
				RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.bcoh(2334602)), StringTable.bcoh(2330783));
				RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.bcoh(2333008)), StringTable.bcoh(2330783));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2332979)), StringTable.bcoh(2331263));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2332941)), StringTable.bcoh(2330783));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2332932)).IsRequired(), StringTable.bcoh(2331245));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2332674)), StringTable.bcoh(2331245));
				b.HasKey(new string[1] { StringTable.bcoh(2330806) });
				b.HasIndex(new string[1] { StringTable.bcoh(2331461) });
				b.HasIndex(new string[1] { StringTable.bcoh(2332674) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2332836));
			});
			modelBuilder.Entity(StringTable.bcoh(2199322), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2327838)), StringTable.bcoh(2328046));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2327728)).IsConcurrencyToken(), StringTable.bcoh(2328046));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2328476)).IsRequired().HasMaxLength(21), StringTable.bcoh(2328184));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2328104)).HasMaxLength(256), StringTable.bcoh(2328109));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2328116)).HasMaxLength(256), StringTable.bcoh(2328109));
				b.HasKey(new string[1] { StringTable.bcoh(2327838) });
				RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(new string[1] { StringTable.bcoh(2328116) }).IsUnique(), StringTable.bcoh(2326990));
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2326663), (string)null);
				b.HasDiscriminator().HasValue((object)StringTable.bcoh(2327400));
				RelationalEntityTypeBuilderExtensions.UseTphMappingStrategy(b);
			});
			modelBuilder.Entity(StringTable.bcoh(2199513), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2327408)).ValueGeneratedOnAdd(), StringTable.bcoh(2327093));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2327408)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2327053)), StringTable.bcoh(2327269));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2327293)), StringTable.bcoh(2327269));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2330086)).IsRequired(), StringTable.bcoh(2327269));
				b.HasKey(new string[1] { StringTable.bcoh(2327408) });
				b.HasIndex(new string[1] { StringTable.bcoh(2330086) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2330061), (string)null);
			});
			modelBuilder.Entity(StringTable.bcoh(2199444), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2330027)).ValueGeneratedOnAdd(), StringTable.bcoh(2330032));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2330027)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2329992)), StringTable.bcoh(2330489));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2330494)), StringTable.bcoh(2330489));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2330441)).IsRequired(), StringTable.bcoh(2330489));
				b.HasKey(new string[1] { StringTable.bcoh(2330027) });
				b.HasIndex(new string[1] { StringTable.bcoh(2330441) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2330326), (string)null);
			});
			modelBuilder.Entity(StringTable.bcoh(2199122), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2328841)), StringTable.bcoh(2329057));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2329062)), StringTable.bcoh(2329057));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2328817)), StringTable.bcoh(2329057));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2328784)).IsRequired(), StringTable.bcoh(2329057));
				b.HasKey(new string[2] { StringTable.bcoh(2328841), StringTable.bcoh(2329062) });
				b.HasIndex(new string[1] { StringTable.bcoh(2328784) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2329330), (string)null);
			});
			modelBuilder.Entity(StringTable.bcoh(2199185), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2329283)), StringTable.bcoh(2329298));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2329262)), StringTable.bcoh(2329298));
				b.HasKey(new string[2] { StringTable.bcoh(2329283), StringTable.bcoh(2329262) });
				b.HasIndex(new string[1] { StringTable.bcoh(2329262) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2329253), (string)null);
			});
			modelBuilder.Entity(StringTable.bcoh(2197806), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2340429)), StringTable.bcoh(2339480));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2342240)), StringTable.bcoh(2339480));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2342270)), StringTable.bcoh(2339480));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2342259)), StringTable.bcoh(2339480));
				b.HasKey(new string[3] { StringTable.bcoh(2340429), StringTable.bcoh(2342240), StringTable.bcoh(2342270) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2342236), (string)null);
			});
			modelBuilder.Entity(StringTable.bcoh(2197650), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2341972)).ValueGeneratedOnAdd(), StringTable.bcoh(2342671));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2342660)), StringTable.bcoh(2342671));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2342551)), StringTable.bcoh(2341216));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2341240)), StringTable.bcoh(2342671));
				b.HasKey(new string[1] { StringTable.bcoh(2341972) });
				b.HasIndex(new string[1] { StringTable.bcoh(2342660) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2341189));
			});
			modelBuilder.Entity(StringTable.bcoh(2198215), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2341177)).ValueGeneratedOnAdd(), StringTable.bcoh(2341144));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2341149)), StringTable.bcoh(2341278));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2341758)), StringTable.bcoh(2341278));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2341479)), StringTable.bcoh(2341443));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2341467)), StringTable.bcoh(2341443));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2341410)), StringTable.bcoh(2341436));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2341428)), StringTable.bcoh(2335056));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>(StringTable.bcoh(2335036)), StringTable.bcoh(2341144));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2335181)), StringTable.bcoh(2335056));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2335194)), StringTable.bcoh(2341436));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2335163)), StringTable.bcoh(2341278));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2334843)), StringTable.bcoh(2341436));
				b.HasKey(new string[1] { StringTable.bcoh(2341177) });
				b.HasIndex(new string[1] { StringTable.bcoh(2335036) }).IsUnique();
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2335600));
			});
			modelBuilder.Entity(StringTable.bcoh(2209761), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2335555)).ValueGeneratedOnAdd(), StringTable.bcoh(2335414));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2335384)), StringTable.bcoh(2338147));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2338092)), StringTable.bcoh(2338147));
				b.HasKey(new string[1] { StringTable.bcoh(2335555) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2338099));
			});
			modelBuilder.Entity(StringTable.bcoh(2209749), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2338053)).ValueGeneratedOnAdd(), StringTable.bcoh(2338072));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2338053)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2338667)), StringTable.bcoh(2336920));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2337335)), StringTable.bcoh(2337281));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2337305)), StringTable.bcoh(2336920));
				b.HasKey(new string[1] { StringTable.bcoh(2338053) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2337309));
			});
			modelBuilder.Entity(StringTable.bcoh(2209397), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2337509)).ValueGeneratedOnAdd(), StringTable.bcoh(2348248));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2337509)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2348240)), StringTable.bcoh(2348217));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2348957)), StringTable.bcoh(2348248));
				b.HasKey(new string[1] { StringTable.bcoh(2337509) });
				b.HasIndex(new string[1] { StringTable.bcoh(2348240) });
				b.HasIndex(new string[1] { StringTable.bcoh(2348957) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2348646));
			});
			modelBuilder.Entity(StringTable.bcoh(2208192), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2348614)).ValueGeneratedOnAdd(), StringTable.bcoh(2348625));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2348630)), StringTable.bcoh(2347429));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2347455)), StringTable.bcoh(2347429));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2347422)), StringTable.bcoh(2347429));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2347415)), StringTable.bcoh(2347429));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2347107)), StringTable.bcoh(2347429));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2347126)), StringTable.bcoh(2348625));
				b.HasKey(new string[1] { StringTable.bcoh(2348614) });
				b.HasIndex(new string[1] { StringTable.bcoh(2347126) }).IsUnique();
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2347181));
			});
			modelBuilder.Entity(StringTable.bcoh(2208128), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2347873)).ValueGeneratedOnAdd(), StringTable.bcoh(2347920));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2350399)), StringTable.bcoh(2350264));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2349326)), StringTable.bcoh(2349912));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2349860)), StringTable.bcoh(2349912));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2349834)), StringTable.bcoh(2347920));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2349850)), StringTable.bcoh(2344714));
				b.HasKey(new string[1] { StringTable.bcoh(2347873) });
				b.HasIndex(new string[1] { StringTable.bcoh(2349834) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2344719));
			});
			modelBuilder.Entity(StringTable.bcoh(2210789), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2344502)).ValueGeneratedOnAdd(), StringTable.bcoh(2344691));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2344502)));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2344657)), StringTable.bcoh(2344691));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2343095)), StringTable.bcoh(2343800));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2343554)), StringTable.bcoh(2343570));
				b.HasKey(new string[1] { StringTable.bcoh(2344502) });
				b.HasIndex(new string[1] { StringTable.bcoh(2343095) });
				b.HasIndex(new string[1] { StringTable.bcoh(2343554) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2346331));
			});
			modelBuilder.Entity(StringTable.bcoh(2210751), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2346248)).ValueGeneratedOnAdd(), StringTable.bcoh(2346205));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2346194)), StringTable.bcoh(2346626));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2345869)), StringTable.bcoh(2346626));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2345881)), StringTable.bcoh(2346626));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2345873)), StringTable.bcoh(2346626));
				RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2345576)), StringTable.bcoh(2346205));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2345598)), StringTable.bcoh(2356724));
				b.HasKey(new string[1] { StringTable.bcoh(2346248) });
				b.HasIndex(new string[1] { StringTable.bcoh(2345576) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2356684));
			});
			modelBuilder.Entity(StringTable.bcoh(2210405), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2355641)).ValueGeneratedOnAdd(), StringTable.bcoh(2355214));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2355641)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2355206)), StringTable.bcoh(2355221));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2355434)), StringTable.bcoh(2355214));
				b.HasKey(new string[1] { StringTable.bcoh(2355641) });
				b.HasIndex(new string[1] { StringTable.bcoh(2355434) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2355393));
			});
			modelBuilder.Entity(StringTable.bcoh(2210366), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2355375)).ValueGeneratedOnAdd(), StringTable.bcoh(2356068));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2355375)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2356092)), StringTable.bcoh(2356084));
				RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2356041)), StringTable.bcoh(2356046));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2356010)), StringTable.bcoh(2356084));
				RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(StringTable.bcoh(2358770)), StringTable.bcoh(2358734));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2358751)), StringTable.bcoh(2356068));
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2358690)), StringTable.bcoh(2356068));
				b.HasKey(new string[1] { StringTable.bcoh(2355375) });
				b.HasIndex(new string[1] { StringTable.bcoh(2358751) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2359267));
			});
			modelBuilder.Entity(StringTable.bcoh(2210553), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2358830)).ValueGeneratedOnAdd(), StringTable.bcoh(2358985));
				NpgsqlPropertyBuilderExtensions.UseSerialColumn<int>(b.Property<int>(StringTable.bcoh(2358830)));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2357310)), StringTable.bcoh(2357478));
				RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.bcoh(2357816)), StringTable.bcoh(2358985));
				b.HasKey(new string[1] { StringTable.bcoh(2358830) });
				b.HasIndex(new string[1] { StringTable.bcoh(2357310) });
				b.HasIndex(new string[1] { StringTable.bcoh(2357816) });
				RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2351499));
			});
			modelBuilder.Entity(StringTable.bcoh(2205312), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasBaseType(StringTable.bcoh(2351221));
				RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2351141)), StringTable.bcoh(2351153));
				RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2354639)), StringTable.bcoh(2354575));
				b.HasDiscriminator().HasValue((object)StringTable.bcoh(2355190));
			});
			modelBuilder.Entity(StringTable.bcoh(2125944), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2355113), StringTable.bcoh(2355096)).WithMany(StringTable.bcoh(2353611)).HasForeignKey(new string[1] { StringTable.bcoh(2299087) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2355096));
			});
			modelBuilder.Entity(StringTable.bcoh(2125867), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2299457), StringTable.bcoh(2299642)).WithMany(StringTable.bcoh(2299639)).HasForeignKey(new string[1] { StringTable.bcoh(2299609) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2299642));
			});
			modelBuilder.Entity(StringTable.bcoh(2126755), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2299560), StringTable.bcoh(2299523)).WithMany(StringTable.bcoh(2299544)).HasForeignKey(new string[1] { StringTable.bcoh(2299550) });
				b.HasOne(StringTable.bcoh(2298024), StringTable.bcoh(2298584)).WithMany(StringTable.bcoh(2299544)).HasForeignKey(new string[1] { StringTable.bcoh(2298576) });
				b.HasOne(StringTable.bcoh(2298538), StringTable.bcoh(2298503)).WithMany(StringTable.bcoh(2299544)).HasForeignKey(new string[1] { StringTable.bcoh(2298526) });
				b.Navigation(StringTable.bcoh(2299523));
				b.Navigation(StringTable.bcoh(2298584));
				b.Navigation(StringTable.bcoh(2298503));
			});
			modelBuilder.Entity(StringTable.bcoh(2129308), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2298519), StringTable.bcoh(2301806)).WithMany(StringTable.bcoh(2301797)).HasForeignKey(new string[1] { StringTable.bcoh(2300223) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2301806));
			});
			modelBuilder.Entity(StringTable.bcoh(2128918), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2295758), StringTable.bcoh(2295415)).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2295362) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2295415));
			});
			modelBuilder.Entity(StringTable.bcoh(2129756), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2295391), StringTable.bcoh(2295302)).WithMany(StringTable.bcoh(2295319)).HasForeignKey(new string[1] { StringTable.bcoh(2295549) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2295302));
			});
			modelBuilder.Entity(StringTable.bcoh(2129671), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2293848), StringTable.bcoh(2293790)).WithMany(StringTable.bcoh(2293997)).HasForeignKey(new string[1] { StringTable.bcoh(2294015) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2293790));
			});
			modelBuilder.Entity(StringTable.bcoh(2123201), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2293952), (string)null).WithMany(StringTable.bcoh(2293936)).HasForeignKey(new string[1] { StringTable.bcoh(2293902) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
			});
			modelBuilder.Entity(StringTable.bcoh(2122811), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2296845), StringTable.bcoh(2297032)).WithMany(StringTable.bcoh(2297029)).HasForeignKey(new string[1] { StringTable.bcoh(2297001) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.HasOne(StringTable.bcoh(2297703), StringTable.bcoh(2296619)).WithMany(StringTable.bcoh(2296608)).HasForeignKey(new string[1] { StringTable.bcoh(2296628) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2296619));
				b.Navigation(StringTable.bcoh(2297032));
			});
			modelBuilder.Entity(StringTable.bcoh(2125534), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2296587), (string)null).WithMany(StringTable.bcoh(2296788)).HasForeignKey(new string[1] { StringTable.bcoh(2296724) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
			});
			modelBuilder.Entity(StringTable.bcoh(2124077), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2307085), StringTable.bcoh(2306252)).WithMany(StringTable.bcoh(2309413)).HasForeignKey(new string[1] { StringTable.bcoh(2309985) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2306252));
			});
			modelBuilder.Entity(StringTable.bcoh(2124596), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2310008), StringTable.bcoh(2308473)).WithMany(StringTable.bcoh(2308388)).HasForeignKey(new string[1] { StringTable.bcoh(2308352) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2308473));
			});
			modelBuilder.Entity(StringTable.bcoh(2124322), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2308919), StringTable.bcoh(2309029)).WithMany(StringTable.bcoh(2309054)).HasForeignKey(new string[1] { StringTable.bcoh(2309004) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2309029));
			});
			modelBuilder.Entity(StringTable.bcoh(2201006), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2308729), StringTable.bcoh(2308614)).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2308841) });
				b.HasOne(StringTable.bcoh(2303971), StringTable.bcoh(2303959)).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2303874) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2308614));
				b.Navigation(StringTable.bcoh(2303959));
			});
			modelBuilder.Entity(StringTable.bcoh(2200662), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2303890), StringTable.bcoh(2303528)).WithMany(StringTable.bcoh(2303726)).HasForeignKey(new string[1] { StringTable.bcoh(2303697) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.HasOne(StringTable.bcoh(2302282), StringTable.bcoh(2302446)).WithMany(StringTable.bcoh(2303726)).HasForeignKey(new string[1] { StringTable.bcoh(2302435) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2303528));
				b.Navigation(StringTable.bcoh(2302446));
			});
			modelBuilder.Entity(StringTable.bcoh(2200593), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2302458), StringTable.bcoh(2302365)).WithMany(StringTable.bcoh(2302163)).HasForeignKey(new string[1] { StringTable.bcoh(2302139) }).OnDelete(DeleteBehavior.Restrict).IsRequired();
				b.HasOne(StringTable.bcoh(2302134), StringTable.bcoh(2302842)).WithMany(StringTable.bcoh(2302163)).HasForeignKey(new string[1] { StringTable.bcoh(2305618) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2302365));
				b.Navigation(StringTable.bcoh(2302842));
			});
			modelBuilder.Entity(StringTable.bcoh(2199979), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2305597), StringTable.bcoh(2305744)).WithMany(StringTable.bcoh(2305705)).HasForeignKey(new string[1] { StringTable.bcoh(2305725) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2305744));
			});
			modelBuilder.Entity(StringTable.bcoh(2200264), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2305672), StringTable.bcoh(2304330)).WithOne(StringTable.bcoh(2304344)).HasForeignKey(StringTable.bcoh(2304314), new string[1] { StringTable.bcoh(2315616) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2304330));
			});
			modelBuilder.Entity(StringTable.bcoh(2202644), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2316089), StringTable.bcoh(2316261)).WithOne(StringTable.bcoh(2316234)).HasForeignKey(StringTable.bcoh(2316204), new string[1] { StringTable.bcoh(2315876) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2316261));
			});
			modelBuilder.Entity(StringTable.bcoh(2202760), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2315879), StringTable.bcoh(2315987)).WithOne(StringTable.bcoh(2315967)).HasForeignKey(StringTable.bcoh(2314606), new string[1] { StringTable.bcoh(2315173) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2315987));
			});
			modelBuilder.Entity(StringTable.bcoh(2203473), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2315192), StringTable.bcoh(2314812)).WithOne(StringTable.bcoh(2314762)).HasForeignKey(StringTable.bcoh(2314983), new string[1] { StringTable.bcoh(2318138) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2314812));
			});
			modelBuilder.Entity(StringTable.bcoh(2203521), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2317928), StringTable.bcoh(2317911)).WithMany(StringTable.bcoh(2317861)).HasForeignKey(new string[1] { StringTable.bcoh(2316468) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2317911));
			});
			modelBuilder.Entity(StringTable.bcoh(2202098), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2316420), StringTable.bcoh(2317133)).WithMany(StringTable.bcoh(2317147)).HasForeignKey(new string[1] { StringTable.bcoh(2317090) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.HasOne(StringTable.bcoh(2310830), StringTable.bcoh(2313886)).WithOne(StringTable.bcoh(2317147)).HasForeignKey(StringTable.bcoh(2313879), new string[1] { StringTable.bcoh(2312511) }).OnDelete(DeleteBehavior.Cascade);
				b.Navigation(StringTable.bcoh(2317133));
				b.Navigation(StringTable.bcoh(2313886));
			});
			modelBuilder.Entity(StringTable.bcoh(2201706), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2312458), StringTable.bcoh(2312696)).WithMany(StringTable.bcoh(2312971)).HasForeignKey(new string[1] { StringTable.bcoh(2313208) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2312696));
			});
			modelBuilder.Entity(StringTable.bcoh(2202592), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2323963), StringTable.bcoh(2322732)).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2322598) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2322732));
			});
			modelBuilder.Entity(StringTable.bcoh(2202501), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2322580), StringTable.bcoh(2323212)).WithMany(StringTable.bcoh(2323226)).HasForeignKey(new string[1] { StringTable.bcoh(2323454) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2323212));
			});
			modelBuilder.Entity(StringTable.bcoh(2196924), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2326272), StringTable.bcoh(2326454)).WithMany(StringTable.bcoh(2324571)).HasForeignKey(new string[1] { StringTable.bcoh(2324525) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.HasOne(StringTable.bcoh(2324536), StringTable.bcoh(2324695)).WithMany(StringTable.bcoh(2324571)).HasForeignKey(new string[1] { StringTable.bcoh(2325260) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2326454));
				b.Navigation(StringTable.bcoh(2324695));
			});
			modelBuilder.Entity(StringTable.bcoh(2196612), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2325273), StringTable.bcoh(2325460)).WithMany(StringTable.bcoh(2319524)).HasForeignKey(new string[1] { StringTable.bcoh(2318739) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.HasOne(StringTable.bcoh(2321601), StringTable.bcoh(2321997)).WithMany(StringTable.bcoh(2321988)).HasForeignKey(new string[1] { StringTable.bcoh(2321966) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2325460));
				b.Navigation(StringTable.bcoh(2321997));
			});
			modelBuilder.Entity(StringTable.bcoh(2195781), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2321959), StringTable.bcoh(2321942)).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2397975) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.HasOne(StringTable.bcoh(2396306), StringTable.bcoh(2396995)).WithMany(StringTable.bcoh(2397022)).HasForeignKey(new string[1] { StringTable.bcoh(2396984) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2321942));
				b.Navigation(StringTable.bcoh(2396995));
			});
			modelBuilder.Entity(StringTable.bcoh(2195742), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2399730), StringTable.bcoh(2398545)).WithMany(StringTable.bcoh(2398498)).HasForeignKey(new string[1] { StringTable.bcoh(2398474) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.HasOne(StringTable.bcoh(2398493), StringTable.bcoh(2398668)).WithMany(StringTable.bcoh(2398498)).HasForeignKey(new string[1] { StringTable.bcoh(2398661) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.HasOne(StringTable.bcoh(2398672), StringTable.bcoh(2398593)).WithMany(StringTable.bcoh(2398498)).HasForeignKey(new string[1] { StringTable.bcoh(2398620) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2398545));
				b.Navigation(StringTable.bcoh(2398668));
				b.Navigation(StringTable.bcoh(2398593));
			});
			modelBuilder.Entity(StringTable.bcoh(2195841), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2398313), StringTable.bcoh(2399083)).WithMany(StringTable.bcoh(2399019)).HasForeignKey(new string[1] { StringTable.bcoh(2393111) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.HasOne(StringTable.bcoh(2393314), StringTable.bcoh(2393299)).WithMany(StringTable.bcoh(2399019)).HasForeignKey(new string[1] { StringTable.bcoh(2393262) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2399083));
				b.Navigation(StringTable.bcoh(2393299));
			});
			modelBuilder.Entity(StringTable.bcoh(2196112), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2393941), StringTable.bcoh(2393873)).WithMany(StringTable.bcoh(2394095)).HasForeignKey(new string[1] { StringTable.bcoh(2394111) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2393873));
			});
			modelBuilder.Entity(StringTable.bcoh(2198697), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2394063), StringTable.bcoh(2392561)).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2392501) }).OnDelete(DeleteBehavior.Cascade);
				b.HasOne(StringTable.bcoh(2394063), StringTable.bcoh(2392451)).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2392472) }).OnDelete(DeleteBehavior.Cascade);
				b.Navigation(StringTable.bcoh(2392561));
				b.Navigation(StringTable.bcoh(2392451));
			});
			modelBuilder.Entity(StringTable.bcoh(2199513), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2392579), (string)null).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2392750) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
			});
			modelBuilder.Entity(StringTable.bcoh(2199444), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2392741), (string)null).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2395499) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
			});
			modelBuilder.Entity(StringTable.bcoh(2199122), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2395490), (string)null).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2395979) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
			});
			modelBuilder.Entity(StringTable.bcoh(2199185), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2395970), (string)null).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2396055) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.HasOne(StringTable.bcoh(2395689), (string)null).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2395679) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
			});
			modelBuilder.Entity(StringTable.bcoh(2197806), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2395670), (string)null).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2395868) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
			});
			modelBuilder.Entity(StringTable.bcoh(2197650), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2395859), StringTable.bcoh(2395779)).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2395797) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2395779));
			});
			modelBuilder.Entity(StringTable.bcoh(2198215), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2394489), StringTable.bcoh(2394413)).WithOne(StringTable.bcoh(2394427)).HasForeignKey(StringTable.bcoh(2394419), new string[1] { StringTable.bcoh(2394601) }).OnDelete(DeleteBehavior.Cascade);
				b.Navigation(StringTable.bcoh(2394413));
			});
			modelBuilder.Entity(StringTable.bcoh(2209397), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2394617), StringTable.bcoh(2394555)).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2394507) });
				b.HasOne(StringTable.bcoh(2394347), StringTable.bcoh(2394320)).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2394279) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2394555));
				b.Navigation(StringTable.bcoh(2394320));
			});
			modelBuilder.Entity(StringTable.bcoh(2208192), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2394240), StringTable.bcoh(2394970)).WithOne(StringTable.bcoh(2394920)).HasForeignKey(StringTable.bcoh(2394943), new string[1] { StringTable.bcoh(2395108) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2394970));
			});
			modelBuilder.Entity(StringTable.bcoh(2208128), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2395066), StringTable.bcoh(2394734)).WithMany(StringTable.bcoh(2394748)).HasForeignKey(new string[1] { StringTable.bcoh(2394690) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2394734));
			});
			modelBuilder.Entity(StringTable.bcoh(2210789), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2394706), StringTable.bcoh(2405565)).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2405517) });
				b.HasOne(StringTable.bcoh(2405535), StringTable.bcoh(2405333)).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2405283) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2405565));
				b.Navigation(StringTable.bcoh(2405333));
			});
			modelBuilder.Entity(StringTable.bcoh(2210751), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2405299), StringTable.bcoh(2407808)).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2407544) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2407808));
			});
			modelBuilder.Entity(StringTable.bcoh(2210405), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2407463), StringTable.bcoh(2407567)).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2407578) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2407567));
			});
			modelBuilder.Entity(StringTable.bcoh(2210366), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2408272), StringTable.bcoh(2406729)).WithMany((string)null).HasForeignKey(new string[1] { StringTable.bcoh(2400308) }).OnDelete(DeleteBehavior.Cascade).IsRequired();
				b.Navigation(StringTable.bcoh(2406729));
			});
			modelBuilder.Entity(StringTable.bcoh(2210553), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.HasOne(StringTable.bcoh(2400286), StringTable.bcoh(2400479)).WithMany(StringTable.bcoh(2400468)).HasForeignKey(new string[1] { StringTable.bcoh(2400411) });
				b.HasOne(StringTable.bcoh(2401132), StringTable.bcoh(2401115)).WithMany(StringTable.bcoh(2400468)).HasForeignKey(new string[1] { StringTable.bcoh(2401108) }).OnDelete(DeleteBehavior.Cascade);
				b.Navigation(StringTable.bcoh(2400479));
				b.Navigation(StringTable.bcoh(2401115));
			});
			modelBuilder.Entity(StringTable.bcoh(2125944), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.Navigation(StringTable.bcoh(2401071));
			});
			modelBuilder.Entity(StringTable.bcoh(2126755), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.Navigation(StringTable.bcoh(2401025));
			});
			modelBuilder.Entity(StringTable.bcoh(2129320), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.Navigation(StringTable.bcoh(2401247));
			});
			modelBuilder.Entity(StringTable.bcoh(2129308), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.Navigation(StringTable.bcoh(2401191));
			});
			modelBuilder.Entity(StringTable.bcoh(2129015), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.Navigation(StringTable.bcoh(2400869));
				b.Navigation(StringTable.bcoh(2400859));
			});
			modelBuilder.Entity(StringTable.bcoh(2129671), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.Navigation(StringTable.bcoh(2400849));
				b.Navigation(StringTable.bcoh(2403476));
				b.Navigation(StringTable.bcoh(2404165));
			});
			modelBuilder.Entity(StringTable.bcoh(2123087), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.Navigation(StringTable.bcoh(2404141));
				b.Navigation(StringTable.bcoh(2402353));
				b.Navigation(StringTable.bcoh(2403315));
				b.Navigation(StringTable.bcoh(2402859));
			});
			modelBuilder.Entity(StringTable.bcoh(2123011), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.Navigation(StringTable.bcoh(2413983));
			});
			modelBuilder.Entity(StringTable.bcoh(2124596), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.Navigation(StringTable.bcoh(2413576));
				b.Navigation(StringTable.bcoh(2413774));
				b.Navigation(StringTable.bcoh(2414391));
				b.Navigation(StringTable.bcoh(2414341));
				b.Navigation(StringTable.bcoh(2414569));
				b.Navigation(StringTable.bcoh(2414587));
				b.Navigation(StringTable.bcoh(2414534));
			});
			modelBuilder.Entity(StringTable.bcoh(2201082), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.Navigation(StringTable.bcoh(2412910));
				b.Navigation(StringTable.bcoh(2412876));
				b.Navigation(StringTable.bcoh(2412843));
				b.Navigation(StringTable.bcoh(2412696));
				b.Navigation(StringTable.bcoh(2413407));
				b.Navigation(StringTable.bcoh(2413349));
				b.Navigation(StringTable.bcoh(2413319));
				b.Navigation(StringTable.bcoh(2413561));
				b.Navigation(StringTable.bcoh(2413531));
				b.Navigation(StringTable.bcoh(2413474));
				b.Navigation(StringTable.bcoh(2413178));
				b.Navigation(StringTable.bcoh(2416400));
				b.Navigation(StringTable.bcoh(2414841));
				b.Navigation(StringTable.bcoh(2414837));
			});
			modelBuilder.Entity(StringTable.bcoh(2201706), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.Navigation(StringTable.bcoh(2414789));
				b.Navigation(StringTable.bcoh(2409733));
			});
			modelBuilder.Entity(StringTable.bcoh(2202501), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.Navigation(StringTable.bcoh(2410156));
				b.Navigation(StringTable.bcoh(2408828));
				b.Navigation(StringTable.bcoh(2408487));
				b.Navigation(StringTable.bcoh(2410746));
			});
			modelBuilder.Entity(StringTable.bcoh(2195781), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.Navigation(StringTable.bcoh(2410702));
			});
			modelBuilder.Entity(StringTable.bcoh(2198697), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.Navigation(StringTable.bcoh(2410667));
				b.Navigation(StringTable.bcoh(2422544));
			});
			modelBuilder.Entity(StringTable.bcoh(2205312), (Action<EntityTypeBuilder>)delegate(EntityTypeBuilder b)
			{
				b.Navigation(StringTable.bcoh(2422448));
			});
		}
	}
}
