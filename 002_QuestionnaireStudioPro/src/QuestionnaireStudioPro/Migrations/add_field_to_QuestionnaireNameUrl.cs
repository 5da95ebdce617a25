/*
 * Adds one non-nullable boolean column, defaulting to false, to an existing table through EF Core
 * migrations on PostgreSQL via Npgsql, and removes it again on rollback. Up and Down are the only
 * methods that change the database. BuildTargetModel rebuilds in code the whole entity model as it
 * stands after Up, and EF Core hands that model to the SQL generator for this migration. Every
 * table, column, store type, index and annotation name comes from StringTable.bcoh with an integer
 * key, so the structure is read here through CLR types, keys and relationships. The model is
 * declared in two passes: first each entity's properties, keys and indexes, then, reusing the same
 * entity keys, the relationships between them.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace QuestionnaireStudioPro.Migrations
{
	/// <summary>
	/// Binds this migration to ApplicationDbContext, so the tooling applies it only to that
	/// context's database, and gives it its identifier. EF Core orders migrations by sorting these
	/// identifiers as strings. It records the identifier in its history table once Up has
	/// succeeded, which is how an already applied migration is skipped on the next run.
	/// </summary>
	[DbContext(typeof(ApplicationDbContext))]
	[Migration("20200420065950_add_field_to_QuestionnaireNameUrl")]
	public class add_field_to_QuestionnaireNameUrl : Migration
	{
		/// <summary>
		/// Runs when the database is moved forward past this migration. Its one operation is
		/// collected by migrationBuilder rather than executed at once; EF Core turns the collected
		/// list into provider SQL afterwards, consulting the model from BuildTargetModel, and then
		/// records the migration as applied.
		/// </summary>
		protected override void Up(MigrationBuilder migrationBuilder)
		{
			// The default of false is what lets a NOT NULL column be added to a table that already
			// holds rows: PostgreSQL fills every existing row with false, whereas adding a NOT
			// NULL column with no default to a non-empty table fails. No store type is given, so
			// it is resolved from the matching property in the target model or from the provider's
			// mapping for bool. Later inserts that omit the column also get false.
			migrationBuilder.AddColumn<bool>(
				name: StringTable.bcoh(947907),
				table: StringTable.bcoh(947843),
				nullable: false,
				defaultValue: false);
		}

		/// <summary>
		/// Runs when the database is rolled back to the migration before this one, undoing Up by
		/// removing the column.
		/// </summary>
		protected override void Down(MigrationBuilder migrationBuilder)
		{
			// Dropping the column discards its values for good. A row set to true before rollback
			// reads false after Up is applied again, because re-adding the column fills every row
			// with the default. Table and column are looked up here with keys of their own,
			// separate from those passed in Up.
			migrationBuilder.DropColumn(
				name: StringTable.bcoh(946537),
				table: StringTable.bcoh(949499));
		}

		/// <summary>
		/// Builds the complete entity model as it stands once Up has run. EF Core exposes it as
		/// this migration's target model and consults it when generating SQL, for example to find a
		/// column's store type. It issues no schema change itself, so editing it alters no table.
		/// Entities are named by string rather than by CLR type, so this method does not depend on
		/// the entity classes as they exist today.
		/// </summary>
		protected override void BuildTargetModel(ModelBuilder modelBuilder)
		{
			// Model-wide annotations read by the relational layer and by Npgsql. The second pairs
			// a looked-up name with NpgsqlValueGenerationStrategy.SerialColumn, the same value
			// each generated integer key below repeats on its own property. The fourth carries the
			// integer 63 rather than a string or enum.
			modelBuilder
				.HasAnnotation(StringTable.bcoh(950046), StringTable.bcoh(948254))
				.HasAnnotation(StringTable.bcoh(948867), NpgsqlValueGenerationStrategy.SerialColumn)
				.HasAnnotation(StringTable.bcoh(943583), StringTable.bcoh(943549))
				.HasAnnotation(StringTable.bcoh(943539), 63);
			// First pass, one block per entity type: each block declares properties with a CLR
			// type and an explicit store type, then the key, any indexes and the table. This
			// entity has a generated integer key, three booleans, three Guids and one string, and
			// no index beyond its key.
			modelBuilder.Entity(StringTable.bcoh(942566), b =>
				{
					// ValueGeneratedOnAdd tells EF Core to leave this column out of an INSERT
					// while it holds the CLR default, so a new entity with key 0 gets its value
					// from the database. The SerialColumn annotation makes Npgsql back the column
					// with a sequence, and EF Core reads the generated number back after the
					// insert.
					b.Property<int>(StringTable.bcoh(998277))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(992603))
						.HasAnnotation(StringTable.bcoh(992552), NpgsqlValueGenerationStrategy.SerialColumn);
					// All three boolean properties pass the same column-type key, so within this
					// entity they share one store type. Most blocks below likewise reuse one key
					// across properties of the same CLR type.
					b.Property<bool>(StringTable.bcoh(992567))
						.HasColumnType(StringTable.bcoh(991570));
					b.Property<bool>(StringTable.bcoh(991548))
						.HasColumnType(StringTable.bcoh(991570));
					b.Property<bool>(StringTable.bcoh(991691))
						.HasColumnType(StringTable.bcoh(991570));
					b.Property<Guid>(StringTable.bcoh(994751))
						.HasColumnType(StringTable.bcoh(994460));
					b.Property<string>(StringTable.bcoh(994109))
						.HasColumnType(StringTable.bcoh(994277));
					b.Property<Guid>(StringTable.bcoh(994244))
						.HasColumnType(StringTable.bcoh(994460));
					b.Property<Guid>(StringTable.bcoh(1004744))
						.HasColumnType(StringTable.bcoh(994460));
					// HasKey passes the same key as the generated integer property above; it has
					// to name a property already declared in this block. The table name is looked
					// up separately from the entity's own name key.
					b.HasKey(StringTable.bcoh(998277));
					b.ToTable(StringTable.bcoh(1004045));
				});
			// Guid key marked ValueGeneratedOnAdd but with no serial annotation. EF Core generates
			// such Guid keys on the client when the property still holds Guid.Empty at insert, so
			// the value is known before the row is written. Besides the key this entity has one
			// boolean, six strings, two ints and one more Guid.
			modelBuilder.Entity(StringTable.bcoh(1021187), b =>
				{
					b.Property<Guid>(StringTable.bcoh(1004275))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1004174));
					b.Property<bool>(StringTable.bcoh(1004186))
						.HasColumnType(StringTable.bcoh(1006774));
					b.Property<string>(StringTable.bcoh(1006751))
						.HasColumnType(StringTable.bcoh(1007421));
					b.Property<int>(StringTable.bcoh(1005973))
						.HasColumnType(StringTable.bcoh(1001196));
					b.Property<string>(StringTable.bcoh(1001209))
						.HasColumnType(StringTable.bcoh(1007421));
					b.Property<Guid>(StringTable.bcoh(1001146))
						.HasColumnType(StringTable.bcoh(1004174));
					b.Property<string>(StringTable.bcoh(999699))
						.HasColumnType(StringTable.bcoh(1007421));
					b.Property<string>(StringTable.bcoh(1001827))
						.HasColumnType(StringTable.bcoh(1007421));
					b.Property<string>(StringTable.bcoh(1002486))
						.HasColumnType(StringTable.bcoh(1007421));
					b.Property<string>(StringTable.bcoh(1002439))
						.HasColumnType(StringTable.bcoh(1007421));
					b.Property<int>(StringTable.bcoh(1013128))
						.HasColumnType(StringTable.bcoh(1001196));
					b.HasKey(StringTable.bcoh(1004275));
					// A non-unique index on the Guid column declared above: lookups and joins by
					// that column avoid a full scan, and duplicate values stay allowed. No HasName
					// is given, so the database name of the index follows EF Core's naming
					// convention, as for every plain HasIndex in this model.
					b.HasIndex(StringTable.bcoh(1001146));
					b.ToTable(StringTable.bcoh(1013288));
				});
			// Serial integer key, one Guid and two strings; the Guid is indexed, in the same way
			// as in the block before.
			modelBuilder.Entity(StringTable.bcoh(1021562), b =>
				{
					b.Property<int>(StringTable.bcoh(1011720))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1012227))
						.HasAnnotation(StringTable.bcoh(1012242), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<Guid>(StringTable.bcoh(1012396))
						.HasColumnType(StringTable.bcoh(1015318));
					b.Property<string>(StringTable.bcoh(1015522))
						.HasColumnType(StringTable.bcoh(1015551));
					b.Property<string>(StringTable.bcoh(1015540))
						.HasColumnType(StringTable.bcoh(1015551));
					b.HasKey(StringTable.bcoh(1011720));
					b.HasIndex(StringTable.bcoh(1012396));
					b.ToTable(StringTable.bcoh(1015497));
				});
			// Keyed by a string with no value generation, so the application must set the key
			// before inserting, and a second insert with the same key string is rejected by the
			// primary key. No column of this entity is generated.
			modelBuilder.Entity(StringTable.bcoh(1020305), b =>
				{
					b.Property<string>(StringTable.bcoh(1013857))
						.HasColumnType(StringTable.bcoh(1013833));
					b.Property<string>(StringTable.bcoh(1014276))
						.HasColumnType(StringTable.bcoh(1013833));
					b.HasKey(StringTable.bcoh(1013857));
					b.ToTable(StringTable.bcoh(1014450));
				});
			// The entity with the most columns here: a string key set by the application, a
			// concurrency token, several length-limited strings, three nullable ints, a
			// DateTimeOffset?, many further strings and booleans, and five indexes, two of them
			// with fixed names.
			modelBuilder.Entity(StringTable.bcoh(1020690), b =>
				{
					b.Property<string>(StringTable.bcoh(1009015))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<int>(StringTable.bcoh(1008966))
						.HasColumnType(StringTable.bcoh(1007637));
					b.Property<string>(StringTable.bcoh(1007753))
						.HasColumnType(StringTable.bcoh(1008961));
					// int? maps to a nullable column, so a row can hold no value here. This
					// property is indexed further down, and a non-unique PostgreSQL index accepts
					// any number of NULLs.
					b.Property<int?>(StringTable.bcoh(1008459))
						.HasColumnType(StringTable.bcoh(1007637));
					// Concurrency token: EF Core adds the originally read value to the WHERE
					// clause of every UPDATE and DELETE of this entity. If another writer changed
					// the value meanwhile, zero rows match and SaveChanges throws
					// DbUpdateConcurrencyException instead of overwriting. The check only catches
					// something if the value is changed on each update.
					b.Property<string>(StringTable.bcoh(1010730))
						.IsConcurrencyToken()
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<int?>(StringTable.bcoh(1011590))
						.HasColumnType(StringTable.bcoh(1007637));
					// DateTime is a value type and is not declared nullable here, so the column is
					// NOT NULL and every row must carry a time.
					b.Property<DateTime>(StringTable.bcoh(1086924))
						.HasColumnType(StringTable.bcoh(1086715));
					b.Property<DateTime>(StringTable.bcoh(1087879))
						.HasColumnType(StringTable.bcoh(1086715));
					b.Property<string>(StringTable.bcoh(1087543))
						.HasColumnType(StringTable.bcoh(1008961));
					// HasMaxLength(256) records a length facet on this string. Four strings in
					// this entity carry it, and they use a different column-type key from the
					// other strings, so their store type is given separately.
					b.Property<string>(StringTable.bcoh(1082547))
						.HasColumnType(StringTable.bcoh(1082511))
						.HasMaxLength(256);
					b.Property<bool>(StringTable.bcoh(1081750))
						.HasColumnType(StringTable.bcoh(1081445));
					b.Property<string>(StringTable.bcoh(1081458))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<string>(StringTable.bcoh(1081543))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<string>(StringTable.bcoh(1084702))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<string>(StringTable.bcoh(1085347))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<string>(StringTable.bcoh(1094850))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<string>(StringTable.bcoh(1094013))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<bool>(StringTable.bcoh(1093955))
						.HasColumnType(StringTable.bcoh(1081445));
					b.Property<bool>(StringTable.bcoh(1094205))
						.HasColumnType(StringTable.bcoh(1081445));
					b.Property<string>(StringTable.bcoh(1097530))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<string>(StringTable.bcoh(1095727))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<string>(StringTable.bcoh(1091563))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<bool>(StringTable.bcoh(1091575))
						.HasColumnType(StringTable.bcoh(1081445));
					// DateTimeOffset? keeps a point in time together with its offset and allows
					// NULL, unlike the plain DateTime columns above, which every row must fill.
					b.Property<DateTimeOffset?>(StringTable.bcoh(1091545))
						.HasColumnType(StringTable.bcoh(1089958));
					b.Property<string>(StringTable.bcoh(1089924))
						.HasColumnType(StringTable.bcoh(1082511))
						.HasMaxLength(256);
					b.Property<string>(StringTable.bcoh(1089659))
						.HasColumnType(StringTable.bcoh(1082511))
						.HasMaxLength(256);
					b.Property<string>(StringTable.bcoh(1089601))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<string>(StringTable.bcoh(1089667))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<bool>(StringTable.bcoh(1092690))
						.HasColumnType(StringTable.bcoh(1081445));
					b.Property<string>(StringTable.bcoh(1092042))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<string>(StringTable.bcoh(1092049))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<string>(StringTable.bcoh(1092453))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<int?>(StringTable.bcoh(1092295))
						.HasColumnType(StringTable.bcoh(1007637));
					b.Property<string>(StringTable.bcoh(1092270))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<string>(StringTable.bcoh(1102093))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<string>(StringTable.bcoh(1102671))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<string>(StringTable.bcoh(1102681))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<string>(StringTable.bcoh(1104962))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<string>(StringTable.bcoh(1104977))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<bool>(StringTable.bcoh(1104932))
						.HasColumnType(StringTable.bcoh(1081445));
					b.Property<string>(StringTable.bcoh(1105509))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<string>(StringTable.bcoh(1104841))
						.HasColumnType(StringTable.bcoh(1082511))
						.HasMaxLength(256);
					b.Property<string>(StringTable.bcoh(1099198))
						.HasColumnType(StringTable.bcoh(1008961));
					b.Property<string>(StringTable.bcoh(1099540))
						.HasColumnType(StringTable.bcoh(1008961));
					// The primary key is the first string property of the block, so its value must
					// be unique and non-null in every row of the table.
					b.HasKey(StringTable.bcoh(1009015));
					b.HasIndex(StringTable.bcoh(1008459));
					b.HasIndex(StringTable.bcoh(1011590));
					// HasName fixes the database name of this non-unique index instead of leaving
					// it to convention, so renaming the property does not rename the index.
					b.HasIndex(StringTable.bcoh(1089924))
						.HasName(StringTable.bcoh(1098721));
					// Unique index with a fixed name on a length-limited string: inserting a
					// second row with an equal value fails with a unique violation. In PostgreSQL
					// any number of rows may still hold NULL here, because NULLs never compare as
					// equal to each other.
					b.HasIndex(StringTable.bcoh(1089659))
						.IsUnique()
						.HasName(StringTable.bcoh(1101296));
					b.HasIndex(StringTable.bcoh(1092295));
					b.ToTable(StringTable.bcoh(1100956));
				});
			// Serial integer key, three strings and two booleans, with no index beyond the key.
			modelBuilder.Entity(StringTable.bcoh(1020845), b =>
				{
					b.Property<int>(StringTable.bcoh(1101659))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1101560))
						.HasAnnotation(StringTable.bcoh(1100088), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1100271))
						.HasColumnType(StringTable.bcoh(1111340));
					b.Property<string>(StringTable.bcoh(1111346))
						.HasColumnType(StringTable.bcoh(1111340));
					b.Property<bool>(StringTable.bcoh(1111069))
						.HasColumnType(StringTable.bcoh(1111191));
					b.Property<string>(StringTable.bcoh(1111971))
						.HasColumnType(StringTable.bcoh(1111340));
					b.Property<bool>(StringTable.bcoh(1110361))
						.HasColumnType(StringTable.bcoh(1111191));
					b.HasKey(StringTable.bcoh(1101659));
					b.ToTable(StringTable.bcoh(1110016));
				});
			// Besides the serial key this entity has a boolean, a string and a plain int that is
			// indexed; its relationship is declared in the second pass.
			modelBuilder.Entity(StringTable.bcoh(1019887), b =>
				{
					b.Property<int>(StringTable.bcoh(1110043))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1113443))
						.HasAnnotation(StringTable.bcoh(1112829), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<bool>(StringTable.bcoh(1107426))
						.HasColumnType(StringTable.bcoh(1105980));
					b.Property<string>(StringTable.bcoh(1109327))
						.HasColumnType(StringTable.bcoh(1109316));
					b.Property<int>(StringTable.bcoh(1109144))
						.HasColumnType(StringTable.bcoh(1113443));
					b.HasKey(StringTable.bcoh(1110043));
					b.HasIndex(StringTable.bcoh(1109144));
					b.ToTable(StringTable.bcoh(1108349));
				});
			// A generated integer key, one boolean and one string, and no index.
			modelBuilder.Entity(StringTable.bcoh(1017890), b =>
				{
					b.Property<int>(StringTable.bcoh(1108340))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1108229))
						.HasAnnotation(StringTable.bcoh(1108253), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<bool>(StringTable.bcoh(1053892))
						.HasColumnType(StringTable.bcoh(1053881));
					b.Property<string>(StringTable.bcoh(1054702))
						.HasColumnType(StringTable.bcoh(1054691));
					b.HasKey(StringTable.bcoh(1108340));
					b.ToTable(StringTable.bcoh(1054712));
				});
			// Nineteen properties, two of them non-nullable DateTimes. The primary key is the only
			// index, so filtering on any other column has no index to use.
			modelBuilder.Entity(StringTable.bcoh(1018462), b =>
				{
					b.Property<int>(StringTable.bcoh(1054706))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1052988))
						.HasAnnotation(StringTable.bcoh(1055815), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<int>(StringTable.bcoh(1056746))
						.HasColumnType(StringTable.bcoh(1052988));
					b.Property<string>(StringTable.bcoh(1056652))
						.HasColumnType(StringTable.bcoh(1056657));
					b.Property<string>(StringTable.bcoh(1056662))
						.HasColumnType(StringTable.bcoh(1056657));
					b.Property<DateTime>(StringTable.bcoh(1050034))
						.HasColumnType(StringTable.bcoh(1050453));
					b.Property<string>(StringTable.bcoh(1050254))
						.HasColumnType(StringTable.bcoh(1056657));
					b.Property<bool>(StringTable.bcoh(1050266))
						.HasColumnType(StringTable.bcoh(1048592));
					b.Property<bool>(StringTable.bcoh(1048808))
						.HasColumnType(StringTable.bcoh(1048592));
					b.Property<bool>(StringTable.bcoh(1049269))
						.HasColumnType(StringTable.bcoh(1048592));
					b.Property<string>(StringTable.bcoh(1049217))
						.HasColumnType(StringTable.bcoh(1056657));
					b.Property<int>(StringTable.bcoh(1052158))
						.HasColumnType(StringTable.bcoh(1052988));
					b.Property<string>(StringTable.bcoh(1052151))
						.HasColumnType(StringTable.bcoh(1056657));
					b.Property<DateTime>(StringTable.bcoh(1052095))
						.HasColumnType(StringTable.bcoh(1050453));
					b.Property<string>(StringTable.bcoh(1052055))
						.HasColumnType(StringTable.bcoh(1056657));
					b.Property<string>(StringTable.bcoh(1051862))
						.HasColumnType(StringTable.bcoh(1056657));
					b.Property<int>(StringTable.bcoh(1052389))
						.HasColumnType(StringTable.bcoh(1052988));
					b.Property<string>(StringTable.bcoh(1051038))
						.HasColumnType(StringTable.bcoh(1056657));
					b.Property<string>(StringTable.bcoh(1051031))
						.HasColumnType(StringTable.bcoh(1056657));
					b.Property<string>(StringTable.bcoh(1051422))
						.HasColumnType(StringTable.bcoh(1056657));
					b.HasKey(StringTable.bcoh(1054706));
					b.ToTable(StringTable.bcoh(1051622));
				});
			// Integer-keyed entity with three further ints, one of them indexed, plus two strings
			// and a boolean. Its relationship in the second pass has no inverse collection.
			modelBuilder.Entity(StringTable.bcoh(1028233), b =>
				{
					b.Property<int>(StringTable.bcoh(1051572))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1051223))
						.HasAnnotation(StringTable.bcoh(1051148), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<int>(StringTable.bcoh(1051371))
						.HasColumnType(StringTable.bcoh(1051223));
					b.Property<int>(StringTable.bcoh(1061986))
						.HasColumnType(StringTable.bcoh(1051223));
					b.Property<string>(StringTable.bcoh(1061964))
						.HasColumnType(StringTable.bcoh(1060901));
					b.Property<bool>(StringTable.bcoh(1064148))
						.HasColumnType(StringTable.bcoh(1057704));
					b.Property<int>(StringTable.bcoh(1060346))
						.HasColumnType(StringTable.bcoh(1051223));
					b.Property<string>(StringTable.bcoh(1072728))
						.HasColumnType(StringTable.bcoh(1060901));
					b.HasKey(StringTable.bcoh(1051572));
					b.HasIndex(StringTable.bcoh(1060346));
					b.ToTable(StringTable.bcoh(1072668));
				});
			// Two strings and two ints around a serial key. Neither int is indexed, and this
			// entity has no block in the second pass.
			modelBuilder.Entity(StringTable.bcoh(1028770), b =>
				{
					b.Property<int>(StringTable.bcoh(1071519))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1066493))
						.HasAnnotation(StringTable.bcoh(1065835), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1068131))
						.HasColumnType(StringTable.bcoh(1068145));
					b.Property<string>(StringTable.bcoh(1068150))
						.HasColumnType(StringTable.bcoh(1068145));
					b.Property<int>(StringTable.bcoh(1068107))
						.HasColumnType(StringTable.bcoh(1066493));
					b.Property<int>(StringTable.bcoh(1067511))
						.HasColumnType(StringTable.bcoh(1066493));
					b.HasKey(StringTable.bcoh(1071519));
					b.ToTable(StringTable.bcoh(1067774));
				});
			// Client-generated Guid key, a Guid column that is indexed, one int and one string.
			modelBuilder.Entity(StringTable.bcoh(1031549), b =>
				{
					b.Property<Guid>(StringTable.bcoh(1078391))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1078275));
					b.Property<Guid>(StringTable.bcoh(1079258))
						.HasColumnType(StringTable.bcoh(1078275));
					b.Property<int>(StringTable.bcoh(1079229))
						.HasColumnType(StringTable.bcoh(1077458));
					b.Property<string>(StringTable.bcoh(1080676))
						.HasColumnType(StringTable.bcoh(1081061));
					b.HasKey(StringTable.bcoh(1078391));
					b.HasIndex(StringTable.bcoh(1079258));
					b.ToTable(StringTable.bcoh(1079359));
				});
			// The int property uses its own column-type key. The Guid key and the indexed Guid
			// share a second key, and the six strings share a third.
			modelBuilder.Entity(StringTable.bcoh(1031715), b =>
				{
					b.Property<Guid>(StringTable.bcoh(1079324))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1079316));
					b.Property<string>(StringTable.bcoh(1077024))
						.HasColumnType(StringTable.bcoh(1076994));
					b.Property<string>(StringTable.bcoh(1076999))
						.HasColumnType(StringTable.bcoh(1076994));
					b.Property<string>(StringTable.bcoh(1077186))
						.HasColumnType(StringTable.bcoh(1076994));
					b.Property<string>(StringTable.bcoh(1075300))
						.HasColumnType(StringTable.bcoh(1076994));
					b.Property<int>(StringTable.bcoh(1076138))
						.HasColumnType(StringTable.bcoh(1152479));
					b.Property<Guid>(StringTable.bcoh(1152099))
						.HasColumnType(StringTable.bcoh(1079316));
					b.Property<string>(StringTable.bcoh(1151875))
						.HasColumnType(StringTable.bcoh(1076994));
					b.Property<string>(StringTable.bcoh(1151566))
						.HasColumnType(StringTable.bcoh(1076994));
					b.HasKey(StringTable.bcoh(1079324));
					b.HasIndex(StringTable.bcoh(1152099));
					b.ToTable(StringTable.bcoh(1151539));
				});
			// Client-generated Guid key plus four more Guid columns, two DateTimes and two
			// strings. None of them is indexed and no relationship is declared for this entity in
			// the second pass, so nothing in this model ties those Guids to other rows.
			modelBuilder.Entity(StringTable.bcoh(1031930), b =>
				{
					b.Property<Guid>(StringTable.bcoh(1151695))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1151707));
					b.Property<DateTime>(StringTable.bcoh(1154786))
						.HasColumnType(StringTable.bcoh(1154807));
					b.Property<string>(StringTable.bcoh(1153916))
						.HasColumnType(StringTable.bcoh(1153861));
					b.Property<Guid>(StringTable.bcoh(1153885))
						.HasColumnType(StringTable.bcoh(1151707));
					b.Property<string>(StringTable.bcoh(1153978))
						.HasColumnType(StringTable.bcoh(1153861));
					b.Property<Guid>(StringTable.bcoh(1153940))
						.HasColumnType(StringTable.bcoh(1151707));
					b.Property<Guid>(StringTable.bcoh(1149140))
						.HasColumnType(StringTable.bcoh(1151707));
					b.Property<DateTime>(StringTable.bcoh(1149070))
						.HasColumnType(StringTable.bcoh(1154807));
					b.Property<Guid>(StringTable.bcoh(1149930))
						.HasColumnType(StringTable.bcoh(1151707));
					b.HasKey(StringTable.bcoh(1151695));
					b.ToTable(StringTable.bcoh(1149921));
				});
			// A byte[] property is stored as one binary value per row and is read and written
			// whole; no length limit is set on it here. Three DateTime columns, a boolean and
			// three strings complete the entity.
			modelBuilder.Entity(StringTable.bcoh(1030932), b =>
				{
					b.Property<Guid>(StringTable.bcoh(1149869))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1149538));
					b.Property<byte[]>(StringTable.bcoh(1160624))
						.HasColumnType(StringTable.bcoh(1160240));
					b.Property<bool>(StringTable.bcoh(1160246))
						.HasColumnType(StringTable.bcoh(1160205));
					b.Property<DateTime>(StringTable.bcoh(1161124))
						.HasColumnType(StringTable.bcoh(1160772));
					b.Property<string>(StringTable.bcoh(1160741))
						.HasColumnType(StringTable.bcoh(1159451));
					b.Property<string>(StringTable.bcoh(1159659))
						.HasColumnType(StringTable.bcoh(1159451));
					b.Property<DateTime>(StringTable.bcoh(1160172))
						.HasColumnType(StringTable.bcoh(1160772));
					b.Property<DateTime>(StringTable.bcoh(1160190))
						.HasColumnType(StringTable.bcoh(1160772));
					b.Property<string>(StringTable.bcoh(1163055))
						.HasColumnType(StringTable.bcoh(1159451));
					b.HasKey(StringTable.bcoh(1149869));
					b.ToTable(StringTable.bcoh(1162946));
				});
			// The key here is a long, so the serial annotation gives a 64-bit sequence-backed
			// column whose values may grow past the int limit of 2,147,483,647.
			modelBuilder.Entity(StringTable.bcoh(1026047), b =>
				{
					b.Property<long>(StringTable.bcoh(1161607))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1162023))
						.HasAnnotation(StringTable.bcoh(1156557), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<int>(StringTable.bcoh(1156927))
						.HasColumnType(StringTable.bcoh(1156794));
					b.Property<string>(StringTable.bcoh(1156786))
						.HasColumnType(StringTable.bcoh(1156789));
					b.Property<bool>(StringTable.bcoh(1155083))
						.HasColumnType(StringTable.bcoh(1156061));
					b.Property<DateTime>(StringTable.bcoh(1159154))
						.HasColumnType(StringTable.bcoh(1158813));
					b.Property<string>(StringTable.bcoh(1157616))
						.HasColumnType(StringTable.bcoh(1156789));
					b.Property<string>(StringTable.bcoh(1157562))
						.HasColumnType(StringTable.bcoh(1156789));
					b.Property<string>(StringTable.bcoh(1157255))
						.HasColumnType(StringTable.bcoh(1156789));
					b.Property<string>(StringTable.bcoh(1168671))
						.HasColumnType(StringTable.bcoh(1156789));
					b.HasKey(StringTable.bcoh(1161607));
					b.ToTable(StringTable.bcoh(1168558));
				});
			// Serial key, three strings and one DateTime, with no index.
			modelBuilder.Entity(StringTable.bcoh(1024034), b =>
				{
					b.Property<int>(StringTable.bcoh(1169272))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1169228))
						.HasAnnotation(StringTable.bcoh(1169110), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1167587))
						.HasColumnType(StringTable.bcoh(1167525));
					b.Property<DateTime>(StringTable.bcoh(1167546))
						.HasColumnType(StringTable.bcoh(1167501));
					b.Property<string>(StringTable.bcoh(1170518))
						.HasColumnType(StringTable.bcoh(1167525));
					b.Property<string>(StringTable.bcoh(1170433))
						.HasColumnType(StringTable.bcoh(1167525));
					b.HasKey(StringTable.bcoh(1169272));
					b.ToTable(StringTable.bcoh(1170397));
				});
			// Six strings, three DateTimes, two booleans and an int that is not indexed, next to a
			// serial key.
			modelBuilder.Entity(StringTable.bcoh(1024245), b =>
				{
					b.Property<int>(StringTable.bcoh(1164377))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1164372))
						.HasAnnotation(StringTable.bcoh(1164817), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1165040))
						.HasColumnType(StringTable.bcoh(1163318));
					b.Property<string>(StringTable.bcoh(1163465))
						.HasColumnType(StringTable.bcoh(1163318));
					b.Property<DateTime>(StringTable.bcoh(1166480))
						.HasColumnType(StringTable.bcoh(1167210));
					b.Property<string>(StringTable.bcoh(1166971))
						.HasColumnType(StringTable.bcoh(1163318));
					b.Property<bool>(StringTable.bcoh(1165795))
						.HasColumnType(StringTable.bcoh(1177500));
					b.Property<bool>(StringTable.bcoh(1177330))
						.HasColumnType(StringTable.bcoh(1177500));
					b.Property<string>(StringTable.bcoh(1178000))
						.HasColumnType(StringTable.bcoh(1163318));
					b.Property<string>(StringTable.bcoh(1178469))
						.HasColumnType(StringTable.bcoh(1163318));
					b.Property<DateTime>(StringTable.bcoh(1178142))
						.HasColumnType(StringTable.bcoh(1167210));
					b.Property<DateTime>(StringTable.bcoh(1172919))
						.HasColumnType(StringTable.bcoh(1167210));
					b.Property<string>(StringTable.bcoh(1172694))
						.HasColumnType(StringTable.bcoh(1163318));
					b.Property<int>(StringTable.bcoh(1173045))
						.HasColumnType(StringTable.bcoh(1164372));
					b.HasKey(StringTable.bcoh(1164377));
					b.ToTable(StringTable.bcoh(1173023));
				});
			// Only a serial key and one string.
			modelBuilder.Entity(StringTable.bcoh(1024742), b =>
				{
					b.Property<int>(StringTable.bcoh(1171910))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1171883))
						.HasAnnotation(StringTable.bcoh(1174613), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1175479))
						.HasColumnType(StringTable.bcoh(1175222));
					b.HasKey(StringTable.bcoh(1171910));
					b.ToTable(StringTable.bcoh(1173881));
				});
			// Two ints beside the key, of which only the first is indexed. In the second pass this
			// entity's relationship gives no navigation on this side.
			modelBuilder.Entity(StringTable.bcoh(1026388), b =>
				{
					b.Property<int>(StringTable.bcoh(1173982))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1173972))
						.HasAnnotation(StringTable.bcoh(1173924), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1173891))
						.HasColumnType(StringTable.bcoh(1173908));
					b.Property<string>(StringTable.bcoh(1173617))
						.HasColumnType(StringTable.bcoh(1173908));
					b.Property<int>(StringTable.bcoh(1119630))
						.HasColumnType(StringTable.bcoh(1173972));
					b.Property<int>(StringTable.bcoh(1119642))
						.HasColumnType(StringTable.bcoh(1173972));
					b.HasKey(StringTable.bcoh(1173982));
					b.HasIndex(StringTable.bcoh(1119630));
					b.ToTable(StringTable.bcoh(1119336));
				});
			// No generated column: the entity is keyed by two ints together, so each pair must be
			// unique while either int alone may repeat. For example (1, 2) and (1, 3) may both
			// exist, but a second (1, 2) is rejected.
			modelBuilder.Entity(StringTable.bcoh(1027014), b =>
				{
					b.Property<int>(StringTable.bcoh(1119764))
						.HasColumnType(StringTable.bcoh(1119991));
					b.Property<int>(StringTable.bcoh(1118256))
						.HasColumnType(StringTable.bcoh(1119991));
					// Column order in the composite key matters: the primary-key index already
					// serves lookups by the first int alone, while lookups by the second int rely
					// on the separate index below.
					b.HasKey(StringTable.bcoh(1119764), StringTable.bcoh(1118256));
					b.HasIndex(StringTable.bcoh(1118256));
					b.ToTable(StringTable.bcoh(1121679));
				});
			// Serial key, one string and two ints; only the first int is indexed.
			modelBuilder.Entity(StringTable.bcoh(1026969), b =>
				{
					b.Property<int>(StringTable.bcoh(1122068))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1122282))
						.HasAnnotation(StringTable.bcoh(1121823), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1121954))
						.HasColumnType(StringTable.bcoh(1120741));
					b.Property<int>(StringTable.bcoh(1120669))
						.HasColumnType(StringTable.bcoh(1122282));
					b.Property<int>(StringTable.bcoh(1120660))
						.HasColumnType(StringTable.bcoh(1122282));
					b.HasKey(StringTable.bcoh(1122068));
					b.HasIndex(StringTable.bcoh(1120669));
					b.ToTable(StringTable.bcoh(1120870));
				});
			// Serial key, an indexed int and one string.
			modelBuilder.Entity(StringTable.bcoh(1038165), b =>
				{
					b.Property<int>(StringTable.bcoh(1120806))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1115452))
						.HasAnnotation(StringTable.bcoh(1115631), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<int>(StringTable.bcoh(1115611))
						.HasColumnType(StringTable.bcoh(1115452));
					b.Property<string>(StringTable.bcoh(1116087))
						.HasColumnType(StringTable.bcoh(1117530));
					b.HasKey(StringTable.bcoh(1120806));
					b.HasIndex(StringTable.bcoh(1115611));
					b.ToTable(StringTable.bcoh(1117446));
				});
			// Serial key, four strings and two DateTimes, with no index.
			modelBuilder.Entity(StringTable.bcoh(1037954), b =>
				{
					b.Property<int>(StringTable.bcoh(1117955))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1117862))
						.HasAnnotation(StringTable.bcoh(1117055), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1117022))
						.HasColumnType(StringTable.bcoh(1116880));
					b.Property<string>(StringTable.bcoh(1128271))
						.HasColumnType(StringTable.bcoh(1116880));
					b.Property<DateTime>(StringTable.bcoh(1128246))
						.HasColumnType(StringTable.bcoh(1128195));
					b.Property<DateTime>(StringTable.bcoh(1128431))
						.HasColumnType(StringTable.bcoh(1128195));
					b.Property<string>(StringTable.bcoh(1128432))
						.HasColumnType(StringTable.bcoh(1116880));
					b.Property<string>(StringTable.bcoh(1128399))
						.HasColumnType(StringTable.bcoh(1116880));
					b.HasKey(StringTable.bcoh(1117955));
					b.ToTable(StringTable.bcoh(1127988));
				});
			// The only entity with float properties; a CLR float keeps about seven significant
			// decimal digits, so a value such as 0.1 is held approximately. It also has a
			// client-generated Guid key, an indexed Guid, four booleans, five ints and twelve
			// strings.
			modelBuilder.Entity(StringTable.bcoh(1036526), b =>
				{
					b.Property<Guid>(StringTable.bcoh(1127955))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1126880));
					b.Property<bool>(StringTable.bcoh(1126906))
						.HasColumnType(StringTable.bcoh(1126858));
					b.Property<bool>(StringTable.bcoh(1126850))
						.HasColumnType(StringTable.bcoh(1126858));
					b.Property<string>(StringTable.bcoh(1126516))
						.HasColumnType(StringTable.bcoh(1126467));
					b.Property<string>(StringTable.bcoh(1129140))
						.HasColumnType(StringTable.bcoh(1126467));
					b.Property<string>(StringTable.bcoh(1123585))
						.HasColumnType(StringTable.bcoh(1126467));
					b.Property<bool>(StringTable.bcoh(1123746))
						.HasColumnType(StringTable.bcoh(1126858));
					b.Property<bool>(StringTable.bcoh(1123716))
						.HasColumnType(StringTable.bcoh(1126858));
					b.Property<int>(StringTable.bcoh(1123939))
						.HasColumnType(StringTable.bcoh(1123912));
					b.Property<string>(StringTable.bcoh(1123904))
						.HasColumnType(StringTable.bcoh(1126467));
					b.Property<string>(StringTable.bcoh(1123928))
						.HasColumnType(StringTable.bcoh(1126467));
					b.Property<int>(StringTable.bcoh(1123166))
						.HasColumnType(StringTable.bcoh(1123912));
					b.Property<string>(StringTable.bcoh(1122828))
						.HasColumnType(StringTable.bcoh(1126467));
					b.Property<string>(StringTable.bcoh(1123021))
						.HasColumnType(StringTable.bcoh(1126467));
					b.Property<int>(StringTable.bcoh(1123028))
						.HasColumnType(StringTable.bcoh(1123912));
					b.Property<int>(StringTable.bcoh(1125601))
						.HasColumnType(StringTable.bcoh(1123912));
					b.Property<Guid>(StringTable.bcoh(1126232))
						.HasColumnType(StringTable.bcoh(1126880));
					b.Property<float>(StringTable.bcoh(1126183))
						.HasColumnType(StringTable.bcoh(1126377));
					b.Property<string>(StringTable.bcoh(1126371))
						.HasColumnType(StringTable.bcoh(1126467));
					b.Property<float>(StringTable.bcoh(1135713))
						.HasColumnType(StringTable.bcoh(1126377));
					b.Property<string>(StringTable.bcoh(1134989))
						.HasColumnType(StringTable.bcoh(1126467));
					b.Property<float>(StringTable.bcoh(1135221))
						.HasColumnType(StringTable.bcoh(1126377));
					b.Property<string>(StringTable.bcoh(1138199))
						.HasColumnType(StringTable.bcoh(1126467));
					b.Property<string>(StringTable.bcoh(1138393))
						.HasColumnType(StringTable.bcoh(1126467));
					b.Property<string>(StringTable.bcoh(1131842))
						.HasColumnType(StringTable.bcoh(1126467));
					b.Property<int>(StringTable.bcoh(1131983))
						.HasColumnType(StringTable.bcoh(1123912));
					b.HasKey(StringTable.bcoh(1127955));
					b.HasIndex(StringTable.bcoh(1126232));
					b.ToTable(StringTable.bcoh(1131995));
				});
			// Serial key, two strings and an indexed Guid.
			modelBuilder.Entity(StringTable.bcoh(1033176), b =>
				{
					b.Property<int>(StringTable.bcoh(1132334))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1130964))
						.HasAnnotation(StringTable.bcoh(1130924), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1131068))
						.HasColumnType(StringTable.bcoh(1131027));
					b.Property<string>(StringTable.bcoh(1134378))
						.HasColumnType(StringTable.bcoh(1131027));
					b.Property<Guid>(StringTable.bcoh(1133525))
						.HasColumnType(StringTable.bcoh(1143025));
					b.HasKey(StringTable.bcoh(1132334));
					b.HasIndex(StringTable.bcoh(1133525));
					b.ToTable(StringTable.bcoh(1143001));
				});
			// Client-generated Guid key with three non-nullable DateTimes, two booleans, two ints
			// and six strings, and no index.
			modelBuilder.Entity(StringTable.bcoh(1035349), b =>
				{
					b.Property<Guid>(StringTable.bcoh(1146314))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1144834));
					b.Property<DateTime>(StringTable.bcoh(1140112))
						.HasColumnType(StringTable.bcoh(1140705));
					b.Property<string>(StringTable.bcoh(1139153))
						.HasColumnType(StringTable.bcoh(1139117));
					b.Property<bool>(StringTable.bcoh(1139541))
						.HasColumnType(StringTable.bcoh(1139226));
					b.Property<DateTime>(StringTable.bcoh(1141044))
						.HasColumnType(StringTable.bcoh(1140705));
					b.Property<string>(StringTable.bcoh(1141205))
						.HasColumnType(StringTable.bcoh(1139117));
					b.Property<string>(StringTable.bcoh(1141168))
						.HasColumnType(StringTable.bcoh(1139117));
					b.Property<string>(StringTable.bcoh(1141509))
						.HasColumnType(StringTable.bcoh(1139117));
					b.Property<int>(StringTable.bcoh(1219949))
						.HasColumnType(StringTable.bcoh(1219964));
					b.Property<bool>(StringTable.bcoh(1219750))
						.HasColumnType(StringTable.bcoh(1139226));
					b.Property<DateTime>(StringTable.bcoh(1219733))
						.HasColumnType(StringTable.bcoh(1140705));
					b.Property<int>(StringTable.bcoh(1220426))
						.HasColumnType(StringTable.bcoh(1219964));
					b.Property<string>(StringTable.bcoh(1220565))
						.HasColumnType(StringTable.bcoh(1139117));
					b.Property<string>(StringTable.bcoh(1220255))
						.HasColumnType(StringTable.bcoh(1139117));
					b.HasKey(StringTable.bcoh(1146314));
					b.ToTable(StringTable.bcoh(1218943));
				});
			// The string and the Guid each get a separate single-column index, so either can be
			// searched alone; a query filtering on both can combine the two indexes or use just
			// one of them.
			modelBuilder.Entity(StringTable.bcoh(1035488), b =>
				{
					b.Property<int>(StringTable.bcoh(1214151))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1214119))
						.HasAnnotation(StringTable.bcoh(1214104), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1213254))
						.HasColumnType(StringTable.bcoh(1213243));
					b.Property<Guid>(StringTable.bcoh(1213232))
						.HasColumnType(StringTable.bcoh(1213184));
					b.HasKey(StringTable.bcoh(1214151));
					b.HasIndex(StringTable.bcoh(1213254));
					b.HasIndex(StringTable.bcoh(1213232));
					b.ToTable(StringTable.bcoh(1213070));
				});
			// Besides the serial key, a Guid and a required string form an alternate key. The
			// database gets a unique constraint over the pair, and EF Core throws if either value
			// of a tracked entity that has already been saved is changed.
			modelBuilder.Entity(StringTable.bcoh(1047017), b =>
				{
					b.Property<int>(StringTable.bcoh(1215850))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1215671))
						.HasAnnotation(StringTable.bcoh(1216214), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<int>(StringTable.bcoh(1215287))
						.HasColumnType(StringTable.bcoh(1215671));
					b.Property<Guid>(StringTable.bcoh(1226077))
						.HasColumnType(StringTable.bcoh(1225916));
					// A member of an alternate key cannot hold NULL, so this string is required
					// and its column is NOT NULL.
					b.Property<string>(StringTable.bcoh(1225113))
						.IsRequired()
						.HasColumnType(StringTable.bcoh(1228124));
					b.HasKey(StringTable.bcoh(1215850));
					b.HasAlternateKey(StringTable.bcoh(1226077), StringTable.bcoh(1225113));
					// The string of the alternate key also gets its own index, because the index
					// of the unique constraint leads with the Guid and does not serve lookups by
					// the string alone.
					b.HasIndex(StringTable.bcoh(1225113));
					b.ToTable(StringTable.bcoh(1228263));
				});
			// Serial key with one indexed int and one indexed Guid. The second pass gives this
			// entity two required relationships with different delete rules.
			modelBuilder.Entity(StringTable.bcoh(1046963), b =>
				{
					b.Property<int>(StringTable.bcoh(1228560))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1228509))
						.HasAnnotation(StringTable.bcoh(1228458), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<int>(StringTable.bcoh(1228425))
						.HasColumnType(StringTable.bcoh(1228509));
					b.Property<Guid>(StringTable.bcoh(1226797))
						.HasColumnType(StringTable.bcoh(1226978));
					b.HasKey(StringTable.bcoh(1228560));
					b.HasIndex(StringTable.bcoh(1228425));
					b.HasIndex(StringTable.bcoh(1226797));
					b.ToTable(StringTable.bcoh(1226904));
				});
			// Entity with a five-part alternate key that mixes required strings and Guids, two
			// Guid properties with a database default, and an int with a database default of 0.
			modelBuilder.Entity(StringTable.bcoh(1041613), b =>
				{
					b.Property<int>(StringTable.bcoh(1227647))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1227610))
						.HasAnnotation(StringTable.bcoh(1227602), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1222271))
						.HasColumnType(StringTable.bcoh(1221078));
					b.Property<string>(StringTable.bcoh(1221469))
						.IsRequired()
						.HasColumnType(StringTable.bcoh(1221078));
					// With ValueGeneratedOnAdd and HasDefaultValue, an entity whose Guid is still
					// Guid.Empty at insert leaves the column out, so the database default applies;
					// any other value is written as given. The default is built by new Guid from a
					// looked-up string, which throws FormatException while the model is built if
					// that text is not in a Guid format.
					b.Property<Guid>(StringTable.bcoh(1221391))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1221616))
						.HasDefaultValue(new Guid(StringTable.bcoh(1224058)));
					b.Property<string>(StringTable.bcoh(1223975))
						.IsRequired()
						.HasColumnType(StringTable.bcoh(1221078));
					b.Property<string>(StringTable.bcoh(1223911))
						.IsRequired()
						.HasColumnType(StringTable.bcoh(1221078));
					b.Property<int>(StringTable.bcoh(1223924))
						.HasColumnType(StringTable.bcoh(1227610));
					// Default of 0 combined with ValueGeneratedOnAdd: a property left at 0 is
					// omitted from the INSERT and the database supplies 0, while a value such as 5
					// is sent as 5. The stored value therefore equals the CLR value in both cases.
					b.Property<int>(StringTable.bcoh(1223137))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1227610))
						.HasDefaultValue(0);
					b.Property<Guid>(StringTable.bcoh(1223470))
						.HasColumnType(StringTable.bcoh(1221616));
					// Passes the same key for its default as the Guid property above that also has
					// a default, so both columns receive the default built from that key.
					b.Property<Guid>(StringTable.bcoh(1223486))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1221616))
						.HasDefaultValue(new Guid(StringTable.bcoh(1224058)));
					b.Property<Guid>(StringTable.bcoh(1223411))
						.HasColumnType(StringTable.bcoh(1221616));
					b.HasKey(StringTable.bcoh(1227647));
					// Alternate key over five columns, three required strings and two Guids: only
					// the whole combination must be unique, so two rows may share any four of the
					// five values. All five become unchangeable once the entity is saved,
					// including the Guid that can take its value from the database default.
					b.HasAlternateKey(StringTable.bcoh(1221469), StringTable.bcoh(1223470), StringTable.bcoh(1221391), StringTable.bcoh(1223975), StringTable.bcoh(1223911));
					// The Guid that comes second in the alternate key gets its own index, because
					// the index of the unique constraint leads with a string column.
					b.HasIndex(StringTable.bcoh(1223470));
					b.ToTable(StringTable.bcoh(1223380));
				});
			// The Guid key has no value generation, so the application must set it before
			// inserting. This entity and the next two each take part in a one-to-one relationship
			// declared in the second pass.
			modelBuilder.Entity(StringTable.bcoh(1040757), b =>
				{
					b.Property<Guid>(StringTable.bcoh(1234355))
						.HasColumnType(StringTable.bcoh(1233924));
					b.Property<string>(StringTable.bcoh(1233945))
						.HasColumnType(StringTable.bcoh(1233936));
					b.Property<string>(StringTable.bcoh(1233941))
						.HasColumnType(StringTable.bcoh(1233936));
					b.Property<bool>(StringTable.bcoh(1234841))
						.HasColumnType(StringTable.bcoh(1234507));
					b.Property<bool>(StringTable.bcoh(1234519))
						.HasColumnType(StringTable.bcoh(1234507));
					b.HasKey(StringTable.bcoh(1234355));
					b.ToTable(StringTable.bcoh(1233341));
				});
			// Sixteen booleans, more than any other entity here, with strings, two ints and a
			// TimeSpan?, all on a Guid key the application supplies, and no index beyond the key.
			modelBuilder.Entity(StringTable.bcoh(1040837), b =>
				{
					b.Property<Guid>(StringTable.bcoh(1233303))
						.HasColumnType(StringTable.bcoh(1232963));
					b.Property<int>(StringTable.bcoh(1233887))
						.HasColumnType(StringTable.bcoh(1236295));
					b.Property<bool>(StringTable.bcoh(1236308))
						.HasColumnType(StringTable.bcoh(1236365));
					b.Property<bool>(StringTable.bcoh(1236357))
						.HasColumnType(StringTable.bcoh(1236365));
					b.Property<bool>(StringTable.bcoh(1236371))
						.HasColumnType(StringTable.bcoh(1236365));
					b.Property<bool>(StringTable.bcoh(1236064))
						.HasColumnType(StringTable.bcoh(1236365));
					b.Property<bool>(StringTable.bcoh(1236091))
						.HasColumnType(StringTable.bcoh(1236365));
					b.Property<string>(StringTable.bcoh(1236629))
						.HasColumnType(StringTable.bcoh(1235267));
					b.Property<string>(StringTable.bcoh(1230120))
						.HasColumnType(StringTable.bcoh(1235267));
					b.Property<bool>(StringTable.bcoh(1229933))
						.HasColumnType(StringTable.bcoh(1236365));
					b.Property<string>(StringTable.bcoh(1229844))
						.HasColumnType(StringTable.bcoh(1235267));
					b.Property<string>(StringTable.bcoh(1228896))
						.HasColumnType(StringTable.bcoh(1235267));
					b.Property<string>(StringTable.bcoh(1228978))
						.HasColumnType(StringTable.bcoh(1235267));
					b.Property<bool>(StringTable.bcoh(1229787))
						.HasColumnType(StringTable.bcoh(1236365));
					b.Property<bool>(StringTable.bcoh(1229336))
						.HasColumnType(StringTable.bcoh(1236365));
					b.Property<string>(StringTable.bcoh(1232244))
						.HasColumnType(StringTable.bcoh(1235267));
					// TimeSpan? stores a duration rather than a point in time and may be null; it
					// is the only property of that CLR type in the model.
					b.Property<TimeSpan?>(StringTable.bcoh(1232223))
						.HasColumnType(StringTable.bcoh(1232184));
					b.Property<int>(StringTable.bcoh(1232137))
						.HasColumnType(StringTable.bcoh(1236295));
					b.Property<string>(StringTable.bcoh(1232822))
						.HasColumnType(StringTable.bcoh(1235267));
					b.Property<string>(StringTable.bcoh(1232462))
						.HasColumnType(StringTable.bcoh(1235267));
					b.Property<bool>(StringTable.bcoh(1232429))
						.HasColumnType(StringTable.bcoh(1236365));
					b.Property<bool>(StringTable.bcoh(1232384))
						.HasColumnType(StringTable.bcoh(1236365));
					b.Property<bool>(StringTable.bcoh(1231702))
						.HasColumnType(StringTable.bcoh(1236365));
					b.Property<bool>(StringTable.bcoh(1231629))
						.HasColumnType(StringTable.bcoh(1236365));
					b.Property<bool>(StringTable.bcoh(1242493))
						.HasColumnType(StringTable.bcoh(1236365));
					b.Property<bool>(StringTable.bcoh(1242972))
						.HasColumnType(StringTable.bcoh(1236365));
					b.Property<bool>(StringTable.bcoh(1242916))
						.HasColumnType(StringTable.bcoh(1236365));
					b.Property<string>(StringTable.bcoh(1242884))
						.HasColumnType(StringTable.bcoh(1235267));
					b.Property<bool>(StringTable.bcoh(1243109))
						.HasColumnType(StringTable.bcoh(1236365));
					b.Property<string>(StringTable.bcoh(1242858))
						.HasColumnType(StringTable.bcoh(1235267));
					b.Property<string>(StringTable.bcoh(1241478))
						.HasColumnType(StringTable.bcoh(1235267));
					b.Property<string>(StringTable.bcoh(1241854))
						.HasColumnType(StringTable.bcoh(1235267));
					b.Property<string>(StringTable.bcoh(1241798))
						.HasColumnType(StringTable.bcoh(1235267));
					b.HasKey(StringTable.bcoh(1233303));
					b.ToTable(StringTable.bcoh(1244268));
				});
			// Application-supplied Guid key with two booleans, three strings, two ints and a long,
			// and no index.
			modelBuilder.Entity(StringTable.bcoh(1040784), b =>
				{
					b.Property<Guid>(StringTable.bcoh(1244965))
						.HasColumnType(StringTable.bcoh(1244776));
					b.Property<bool>(StringTable.bcoh(1243601))
						.HasColumnType(StringTable.bcoh(1243367));
					b.Property<string>(StringTable.bcoh(1244063))
						.HasColumnType(StringTable.bcoh(1243770));
					b.Property<int>(StringTable.bcoh(1238133))
						.HasColumnType(StringTable.bcoh(1238111));
					b.Property<bool>(StringTable.bcoh(1238103))
						.HasColumnType(StringTable.bcoh(1243367));
					b.Property<long>(StringTable.bcoh(1238047))
						.HasColumnType(StringTable.bcoh(1238878));
					b.Property<string>(StringTable.bcoh(1238796))
						.HasColumnType(StringTable.bcoh(1243770));
					b.Property<string>(StringTable.bcoh(1238587))
						.HasColumnType(StringTable.bcoh(1243770));
					b.Property<int>(StringTable.bcoh(1238533))
						.HasColumnType(StringTable.bcoh(1238111));
					b.HasKey(StringTable.bcoh(1244965));
					b.ToTable(StringTable.bcoh(1238766));
				});
			// The unique index on the Guid column lets at most one row of this table carry each
			// Guid value. This entity also takes part in a one-to-one relationship in the second
			// pass.
			modelBuilder.Entity(StringTable.bcoh(1040989), b =>
				{
					b.Property<int>(StringTable.bcoh(1238718))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1237346))
						.HasAnnotation(StringTable.bcoh(1240082), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1241002))
						.HasColumnType(StringTable.bcoh(1239469));
					b.Property<Guid>(StringTable.bcoh(1239984))
						.HasColumnType(StringTable.bcoh(1239671));
					b.HasKey(StringTable.bcoh(1238718));
					b.HasIndex(StringTable.bcoh(1239984))
						.IsUnique();
					b.ToTable(StringTable.bcoh(1185467));
				});
			modelBuilder.Entity(StringTable.bcoh(1043911), b =>
				{
					b.Property<int>(StringTable.bcoh(1184639))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1184423))
						.HasAnnotation(StringTable.bcoh(1186861), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<int>(StringTable.bcoh(1186828))
						.HasColumnType(StringTable.bcoh(1184423));
					b.Property<Guid>(StringTable.bcoh(1187404))
						.HasColumnType(StringTable.bcoh(1187420));
					b.Property<string>(StringTable.bcoh(1186212))
						.HasColumnType(StringTable.bcoh(1186490));
					b.HasKey(StringTable.bcoh(1184639));
					b.HasIndex(StringTable.bcoh(1187404));
					b.ToTable(StringTable.bcoh(1186459));
				});
			// Two DateTime? columns allow rows with no time recorded, unlike the non-nullable
			// DateTimes elsewhere; the Guid column is indexed.
			modelBuilder.Entity(StringTable.bcoh(1044247), b =>
				{
					b.Property<int>(StringTable.bcoh(1181028))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1180823))
						.HasAnnotation(StringTable.bcoh(1181187), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<DateTime?>(StringTable.bcoh(1181431))
						.HasColumnType(StringTable.bcoh(1181393));
					b.Property<Guid>(StringTable.bcoh(1180616))
						.HasColumnType(StringTable.bcoh(1183170));
					b.Property<DateTime?>(StringTable.bcoh(1183698))
						.HasColumnType(StringTable.bcoh(1181393));
					b.HasKey(StringTable.bcoh(1181028));
					b.HasIndex(StringTable.bcoh(1180616));
					b.ToTable(StringTable.bcoh(1183453));
				});
			// Serial key, an indexed int, a boolean and a string.
			modelBuilder.Entity(StringTable.bcoh(1044411), b =>
				{
					b.Property<int>(StringTable.bcoh(1192223))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1192648))
						.HasAnnotation(StringTable.bcoh(1192670), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<int>(StringTable.bcoh(1192637))
						.HasColumnType(StringTable.bcoh(1192648));
					b.Property<bool>(StringTable.bcoh(1195923))
						.HasColumnType(StringTable.bcoh(1194347));
					b.Property<string>(StringTable.bcoh(1194438))
						.HasColumnType(StringTable.bcoh(1194231));
					b.HasKey(StringTable.bcoh(1192223));
					b.HasIndex(StringTable.bcoh(1192637));
					b.ToTable(StringTable.bcoh(1189216));
				});
			// Client-generated Guid key with three more Guids, of which only one is indexed, two
			// DateTimes, two strings and an int.
			modelBuilder.Entity(StringTable.bcoh(1042609), b =>
				{
					b.Property<Guid>(StringTable.bcoh(1189252))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1189016));
					b.Property<DateTime>(StringTable.bcoh(1189021))
						.HasColumnType(StringTable.bcoh(1188103));
					b.Property<string>(StringTable.bcoh(1187929))
						.HasColumnType(StringTable.bcoh(1187865));
					b.Property<Guid>(StringTable.bcoh(1188613))
						.HasColumnType(StringTable.bcoh(1189016));
					b.Property<Guid>(StringTable.bcoh(1188568))
						.HasColumnType(StringTable.bcoh(1189016));
					b.Property<string>(StringTable.bcoh(1188518))
						.HasColumnType(StringTable.bcoh(1187865));
					b.Property<DateTime>(StringTable.bcoh(1188481))
						.HasColumnType(StringTable.bcoh(1188103));
					b.Property<Guid>(StringTable.bcoh(1191279))
						.HasColumnType(StringTable.bcoh(1189016));
					b.Property<int>(StringTable.bcoh(1191382))
						.HasColumnType(StringTable.bcoh(1191353));
					b.HasKey(StringTable.bcoh(1189252));
					b.HasIndex(StringTable.bcoh(1188613));
					b.ToTable(StringTable.bcoh(1191345));
				});
			// Serial key with many strings, four DateTimes, a double, a boolean, an int and a
			// Guid, followed by two indexes.
			modelBuilder.Entity(StringTable.bcoh(1043322), b =>
				{
					b.Property<int>(StringTable.bcoh(1191052))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1191577))
						.HasAnnotation(StringTable.bcoh(1190213), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1190180))
						.HasColumnType(StringTable.bcoh(1190201));
					b.Property<int>(StringTable.bcoh(1190108))
						.HasColumnType(StringTable.bcoh(1191577));
					b.Property<string>(StringTable.bcoh(1190784))
						.HasColumnType(StringTable.bcoh(1190201));
					b.Property<string>(StringTable.bcoh(1190806))
						.HasColumnType(StringTable.bcoh(1190201));
					b.Property<DateTime>(StringTable.bcoh(1190497))
						.HasColumnType(StringTable.bcoh(1201642));
					b.Property<string>(StringTable.bcoh(1201615))
						.HasColumnType(StringTable.bcoh(1190201));
					b.Property<string>(StringTable.bcoh(1201305))
						.HasColumnType(StringTable.bcoh(1190201));
					b.Property<bool>(StringTable.bcoh(1200601))
						.HasColumnType(StringTable.bcoh(1200658));
					b.Property<string>(StringTable.bcoh(1200778))
						.HasColumnType(StringTable.bcoh(1190201));
					b.Property<string>(StringTable.bcoh(1203574))
						.HasColumnType(StringTable.bcoh(1190201));
					b.Property<Guid>(StringTable.bcoh(1202617))
						.HasColumnType(StringTable.bcoh(1197556));
					b.Property<string>(StringTable.bcoh(1196310))
						.HasColumnType(StringTable.bcoh(1190201));
					b.Property<string>(StringTable.bcoh(1196937))
						.HasColumnType(StringTable.bcoh(1190201));
					b.Property<DateTime>(StringTable.bcoh(1196950))
						.HasColumnType(StringTable.bcoh(1201642));
					b.Property<DateTime>(StringTable.bcoh(1199356))
						.HasColumnType(StringTable.bcoh(1201642));
					b.Property<DateTime>(StringTable.bcoh(1199310))
						.HasColumnType(StringTable.bcoh(1201642));
					// A double keeps about fifteen to sixteen significant digits, twice the
					// precision of the float properties elsewhere. It is non-nullable, so every
					// row needs a number.
					b.Property<double>(StringTable.bcoh(1199805))
						.HasColumnType(StringTable.bcoh(1198428));
					b.Property<string>(StringTable.bcoh(1198381))
						.HasColumnType(StringTable.bcoh(1190201));
					b.HasKey(StringTable.bcoh(1191052));
					// This index passes the same key as HasKey above, so the model holds an index
					// on the primary-key column in addition to the key itself. The Guid column is
					// indexed next.
					b.HasIndex(StringTable.bcoh(1191052));
					b.HasIndex(StringTable.bcoh(1202617));
					b.ToTable(StringTable.bcoh(1198372));
				});
			// Serial key, a Guid and an int that together form an alternate key, a DateTime, a
			// double and three strings.
			modelBuilder.Entity(StringTable.bcoh(1043341), b =>
				{
					b.Property<int>(StringTable.bcoh(1198282))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1198240))
						.HasAnnotation(StringTable.bcoh(1198212), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1198950))
						.HasColumnType(StringTable.bcoh(1198988));
					b.Property<string>(StringTable.bcoh(1198697))
						.HasColumnType(StringTable.bcoh(1198988));
					b.Property<DateTime>(StringTable.bcoh(1209903))
						.HasColumnType(StringTable.bcoh(1209915));
					b.Property<double>(StringTable.bcoh(1209863))
						.HasColumnType(StringTable.bcoh(1209878));
					b.Property<Guid>(StringTable.bcoh(1208439))
						.HasColumnType(StringTable.bcoh(1211879));
					b.Property<int>(StringTable.bcoh(1212341))
						.HasColumnType(StringTable.bcoh(1198240));
					b.Property<string>(StringTable.bcoh(1210480))
						.HasColumnType(StringTable.bcoh(1198988));
					b.HasKey(StringTable.bcoh(1198282));
					// The Guid and the int form an alternate key, so each pair appears once: rows
					// with (g, 1) and (g, 2) can coexist, but not two with (g, 1). Both columns
					// are also indexed singly, and only the int index serves lookups by the int
					// alone.
					b.HasAlternateKey(StringTable.bcoh(1208439), StringTable.bcoh(1212341));
					b.HasIndex(StringTable.bcoh(1208439));
					b.HasIndex(StringTable.bcoh(1212341));
					b.ToTable(StringTable.bcoh(1210509));
				});
			// Serial key, two strings, a DateTime, and an int and a Guid that form an alternate
			// key.
			modelBuilder.Entity(StringTable.bcoh(989011), b =>
				{
					b.Property<int>(StringTable.bcoh(1211228))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1210912))
						.HasAnnotation(StringTable.bcoh(1205670), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1205440))
						.HasColumnType(StringTable.bcoh(1205376));
					b.Property<string>(StringTable.bcoh(1204487))
						.HasColumnType(StringTable.bcoh(1205376));
					b.Property<DateTime>(StringTable.bcoh(1205136))
						.HasColumnType(StringTable.bcoh(1204842));
					b.Property<Guid>(StringTable.bcoh(1207938))
						.HasColumnType(StringTable.bcoh(1206634));
					b.Property<int>(StringTable.bcoh(1206318))
						.HasColumnType(StringTable.bcoh(1210912));
					b.HasKey(StringTable.bcoh(1211228));
					// The alternate key lists the int first and the Guid second; the Guid, as the
					// trailing member, gets an index of its own below for lookups by the Guid
					// alone.
					b.HasAlternateKey(StringTable.bcoh(1206318), StringTable.bcoh(1207938));
					b.HasIndex(StringTable.bcoh(1207938));
					b.ToTable(StringTable.bcoh(1206476));
				});
			// Serial key, a DateTime, a string, and a Guid and an int that are each indexed.
			modelBuilder.Entity(StringTable.bcoh(987263), b =>
				{
					b.Property<int>(StringTable.bcoh(1207226))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1206894))
						.HasAnnotation(StringTable.bcoh(1206886), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<DateTime>(StringTable.bcoh(1206853))
						.HasColumnType(StringTable.bcoh(1206874));
					b.Property<string>(StringTable.bcoh(1206810))
						.HasColumnType(StringTable.bcoh(1206815));
					b.Property<Guid>(StringTable.bcoh(1206804))
						.HasColumnType(StringTable.bcoh(1283628));
					b.Property<int>(StringTable.bcoh(1282100))
						.HasColumnType(StringTable.bcoh(1206894));
					b.HasKey(StringTable.bcoh(1207226));
					b.HasIndex(StringTable.bcoh(1206804));
					b.HasIndex(StringTable.bcoh(1282100));
					b.ToTable(StringTable.bcoh(1282990));
				});
			// Three single-column indexes, on two Guids and an int; the key is serial, and one
			// DateTime and a further Guid have no index.
			modelBuilder.Entity(StringTable.bcoh(987198), b =>
				{
					b.Property<int>(StringTable.bcoh(1282678))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1282600))
						.HasAnnotation(StringTable.bcoh(1285005), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<Guid>(StringTable.bcoh(1284716))
						.HasColumnType(StringTable.bcoh(1279314));
					b.Property<DateTime>(StringTable.bcoh(1279278))
						.HasColumnType(StringTable.bcoh(1279242));
					b.Property<Guid>(StringTable.bcoh(1279469))
						.HasColumnType(StringTable.bcoh(1279314));
					b.Property<Guid>(StringTable.bcoh(1279137))
						.HasColumnType(StringTable.bcoh(1279314));
					b.Property<int>(StringTable.bcoh(1279820))
						.HasColumnType(StringTable.bcoh(1282600));
					b.HasKey(StringTable.bcoh(1282678));
					b.HasIndex(StringTable.bcoh(1279469));
					b.HasIndex(StringTable.bcoh(1279137));
					b.HasIndex(StringTable.bcoh(1279820));
					b.ToTable(StringTable.bcoh(1279824));
				});
			// Serial key, two DateTimes, three booleans, an int and five strings, with no index.
			modelBuilder.Entity(StringTable.bcoh(990484), b =>
				{
					b.Property<int>(StringTable.bcoh(1279768))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1279537))
						.HasAnnotation(StringTable.bcoh(1279497), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1278003))
						.HasColumnType(StringTable.bcoh(1278968));
					b.Property<string>(StringTable.bcoh(1280278))
						.HasColumnType(StringTable.bcoh(1278968));
					b.Property<DateTime>(StringTable.bcoh(1280448))
						.HasColumnType(StringTable.bcoh(1280477));
					b.Property<DateTime>(StringTable.bcoh(1280619))
						.HasColumnType(StringTable.bcoh(1280477));
					b.Property<string>(StringTable.bcoh(1280639))
						.HasColumnType(StringTable.bcoh(1278968));
					b.Property<bool>(StringTable.bcoh(1291532))
						.HasColumnType(StringTable.bcoh(1291826));
					b.Property<bool>(StringTable.bcoh(1290729))
						.HasColumnType(StringTable.bcoh(1291826));
					b.Property<bool>(StringTable.bcoh(1291107))
						.HasColumnType(StringTable.bcoh(1291826));
					b.Property<string>(StringTable.bcoh(1291021))
						.HasColumnType(StringTable.bcoh(1278968));
					b.Property<string>(StringTable.bcoh(1293669))
						.HasColumnType(StringTable.bcoh(1278968));
					b.Property<int>(StringTable.bcoh(1293600))
						.HasColumnType(StringTable.bcoh(1279537));
					b.HasKey(StringTable.bcoh(1279768));
					b.ToTable(StringTable.bcoh(1293816));
				});
			// Both double? columns accept NULL, so a missing number stays distinct from 0.0; the
			// Guid column is indexed.
			modelBuilder.Entity(StringTable.bcoh(984445), b =>
				{
					b.Property<int>(StringTable.bcoh(1292414))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1287427))
						.HasAnnotation(StringTable.bcoh(1288121), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<double?>(StringTable.bcoh(1286415))
						.HasColumnType(StringTable.bcoh(1287135));
					b.Property<Guid>(StringTable.bcoh(1289569))
						.HasColumnType(StringTable.bcoh(1289551));
					b.Property<string>(StringTable.bcoh(1290182))
						.HasColumnType(StringTable.bcoh(1288555));
					b.Property<double?>(StringTable.bcoh(1288351))
						.HasColumnType(StringTable.bcoh(1287135));
					b.HasKey(StringTable.bcoh(1292414));
					b.HasIndex(StringTable.bcoh(1289569));
					b.ToTable(StringTable.bcoh(1299958));
				});
			// Serial key with two DateTimes, a boolean and two strings; the second string is
			// indexed.
			modelBuilder.Entity(StringTable.bcoh(984378), b =>
				{
					b.Property<int>(StringTable.bcoh(1299616))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1299632))
						.HasAnnotation(StringTable.bcoh(1298726), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<DateTime>(StringTable.bcoh(1302157))
						.HasColumnType(StringTable.bcoh(1300846));
					b.Property<DateTime>(StringTable.bcoh(1300558))
						.HasColumnType(StringTable.bcoh(1300846));
					b.Property<bool>(StringTable.bcoh(1300687))
						.HasColumnType(StringTable.bcoh(1301328));
					b.Property<string>(StringTable.bcoh(1295550))
						.HasColumnType(StringTable.bcoh(1295499));
					b.Property<string>(StringTable.bcoh(1295488))
						.HasColumnType(StringTable.bcoh(1295499));
					b.HasKey(StringTable.bcoh(1299616));
					b.HasIndex(StringTable.bcoh(1295488));
					b.ToTable(StringTable.bcoh(1295495));
				});
			// String-keyed entity with a discriminator column, a concurrency token and two
			// length-limited strings, one of them under a unique index with a fixed name.
			modelBuilder.Entity(StringTable.bcoh(984262), b =>
				{
					b.Property<string>(StringTable.bcoh(1296173))
						.HasColumnType(StringTable.bcoh(1296053));
					// Same concurrency check as the token above: whichever writer saves second
					// against a stale value gets DbUpdateConcurrencyException.
					b.Property<string>(StringTable.bcoh(1294434))
						.IsConcurrencyToken()
						.HasColumnType(StringTable.bcoh(1296053));
					// Required because it serves as the discriminator configured below; every row
					// must name the entity type it belongs to.
					b.Property<string>(StringTable.bcoh(1294344))
						.IsRequired()
						.HasColumnType(StringTable.bcoh(1296053));
					b.Property<string>(StringTable.bcoh(1295312))
						.HasColumnType(StringTable.bcoh(1295276))
						.HasMaxLength(256);
					b.Property<string>(StringTable.bcoh(1295283))
						.HasColumnType(StringTable.bcoh(1295276))
						.HasMaxLength(256);
					b.HasKey(StringTable.bcoh(1296173));
					b.HasIndex(StringTable.bcoh(1295283))
						.IsUnique()
						.HasName(StringTable.bcoh(1295234));
					b.ToTable(StringTable.bcoh(1294952));
					// Rows of this entity type store the looked-up value in the discriminator
					// column, and queries for the type filter on that value. A row whose
					// discriminator matches no known type cannot be materialized and makes the
					// query throw.
					b.HasDiscriminator<string>(StringTable.bcoh(1294344))
						.HasValue(StringTable.bcoh(1297883));
				});
			// Serial key, two optional strings and one required string that is indexed; the next
			// block has the same shape.
			modelBuilder.Entity(StringTable.bcoh(984202), b =>
				{
					b.Property<int>(StringTable.bcoh(1298253))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1297944))
						.HasAnnotation(StringTable.bcoh(1296884), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1307886))
						.HasColumnType(StringTable.bcoh(1306991));
					b.Property<string>(StringTable.bcoh(1306995))
						.HasColumnType(StringTable.bcoh(1306991));
					// Required, so the column is NOT NULL; it is the only indexed property in this
					// block.
					b.Property<string>(StringTable.bcoh(1307451))
						.IsRequired()
						.HasColumnType(StringTable.bcoh(1306991));
					b.HasKey(StringTable.bcoh(1298253));
					b.HasIndex(StringTable.bcoh(1307451));
					b.ToTable(StringTable.bcoh(1307402));
				});
			modelBuilder.Entity(StringTable.bcoh(984804), b =>
				{
					b.Property<int>(StringTable.bcoh(1310135))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1310082))
						.HasAnnotation(StringTable.bcoh(1303607), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1304382))
						.HasColumnType(StringTable.bcoh(1304328));
					b.Property<string>(StringTable.bcoh(1304333))
						.HasColumnType(StringTable.bcoh(1304328));
					b.Property<string>(StringTable.bcoh(1304344))
						.IsRequired()
						.HasColumnType(StringTable.bcoh(1304328));
					b.HasKey(StringTable.bcoh(1310135));
					b.HasIndex(StringTable.bcoh(1304344));
					b.ToTable(StringTable.bcoh(1303340));
				});
			// Composite key of two strings; a third string is required and indexed on its own, and
			// a fourth string is neither.
			modelBuilder.Entity(StringTable.bcoh(984737), b =>
				{
					b.Property<string>(StringTable.bcoh(1306433))
						.HasColumnType(StringTable.bcoh(1306401));
					b.Property<string>(StringTable.bcoh(1306602))
						.HasColumnType(StringTable.bcoh(1306401));
					b.Property<string>(StringTable.bcoh(1304924))
						.HasColumnType(StringTable.bcoh(1306401));
					b.Property<string>(StringTable.bcoh(1304867))
						.IsRequired()
						.HasColumnType(StringTable.bcoh(1306401));
					b.HasKey(StringTable.bcoh(1306433), StringTable.bcoh(1306602));
					b.HasIndex(StringTable.bcoh(1304867));
					b.ToTable(StringTable.bcoh(1305401));
				});
			// Only two string columns, which together form the whole key, so the table holds
			// nothing but unique pairs. The first column is served by the key's index, the second
			// by its own index below.
			modelBuilder.Entity(StringTable.bcoh(983176), b =>
				{
					b.Property<string>(StringTable.bcoh(1305368))
						.HasColumnType(StringTable.bcoh(1305580));
					b.Property<string>(StringTable.bcoh(1305564))
						.HasColumnType(StringTable.bcoh(1305580));
					b.HasKey(StringTable.bcoh(1305368), StringTable.bcoh(1305564));
					b.HasIndex(StringTable.bcoh(1305564));
					b.ToTable(StringTable.bcoh(1305319));
				});
			// Four strings, three of which form the composite key, so a row is identified only by
			// all three together; there is no further index.
			modelBuilder.Entity(StringTable.bcoh(984036), b =>
				{
					b.Property<string>(StringTable.bcoh(1305262))
						.HasColumnType(StringTable.bcoh(1250667));
					b.Property<string>(StringTable.bcoh(1250656))
						.HasColumnType(StringTable.bcoh(1250667));
					b.Property<string>(StringTable.bcoh(1250629))
						.HasColumnType(StringTable.bcoh(1250667));
					b.Property<string>(StringTable.bcoh(1251190))
						.HasColumnType(StringTable.bcoh(1250667));
					b.HasKey(StringTable.bcoh(1305262), StringTable.bcoh(1250656), StringTable.bcoh(1250629));
					b.ToTable(StringTable.bcoh(1251164));
				});
			// Client-generated Guid key, an indexed Guid, an int and another Guid.
			modelBuilder.Entity(StringTable.bcoh(983987), b =>
				{
					b.Property<Guid>(StringTable.bcoh(1251242))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1251257));
					b.Property<Guid>(StringTable.bcoh(1250234))
						.HasColumnType(StringTable.bcoh(1251257));
					b.Property<int>(StringTable.bcoh(1252887))
						.HasColumnType(StringTable.bcoh(1253114));
					b.Property<Guid>(StringTable.bcoh(1252296))
						.HasColumnType(StringTable.bcoh(1251257));
					b.HasKey(StringTable.bcoh(1251242));
					b.HasIndex(StringTable.bcoh(1250234));
					b.ToTable(StringTable.bcoh(1245568));
				});
			// Guid key and two strings, with no index and no relationship in the second pass.
			modelBuilder.Entity(StringTable.bcoh(983604), b =>
				{
					b.Property<Guid>(StringTable.bcoh(1248748))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1248422));
					b.Property<string>(StringTable.bcoh(1249151))
						.HasColumnType(StringTable.bcoh(1249115));
					b.Property<string>(StringTable.bcoh(1249104))
						.HasColumnType(StringTable.bcoh(1249115));
					b.HasKey(StringTable.bcoh(1248748));
					b.ToTable(StringTable.bcoh(1247940));
				});
			// Guid key, a boolean, two DateTimes, an indexed Guid and a string.
			modelBuilder.Entity(StringTable.bcoh(985514), b =>
				{
					b.Property<Guid>(StringTable.bcoh(1247920))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1247896));
					b.Property<bool>(StringTable.bcoh(1247901))
						.HasColumnType(StringTable.bcoh(1257785));
					b.Property<DateTime>(StringTable.bcoh(1258334))
						.HasColumnType(StringTable.bcoh(1258283));
					b.Property<DateTime>(StringTable.bcoh(1261042))
						.HasColumnType(StringTable.bcoh(1258283));
					b.Property<Guid>(StringTable.bcoh(1261395))
						.HasColumnType(StringTable.bcoh(1247896));
					b.Property<string>(StringTable.bcoh(1261334))
						.HasColumnType(StringTable.bcoh(1261561));
					b.HasKey(StringTable.bcoh(1247920));
					b.HasIndex(StringTable.bcoh(1261395));
					b.ToTable(StringTable.bcoh(1259748));
				});
			// Guid key, three ints, an indexed Guid and a boolean.
			modelBuilder.Entity(StringTable.bcoh(985212), b =>
				{
					b.Property<Guid>(StringTable.bcoh(1259729))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1254701));
					b.Property<int>(StringTable.bcoh(1254425))
						.HasColumnType(StringTable.bcoh(1255145));
					b.Property<int>(StringTable.bcoh(1253689))
						.HasColumnType(StringTable.bcoh(1255145));
					b.Property<int>(StringTable.bcoh(1253640))
						.HasColumnType(StringTable.bcoh(1255145));
					b.Property<Guid>(StringTable.bcoh(1253540))
						.HasColumnType(StringTable.bcoh(1254701));
					b.Property<bool>(StringTable.bcoh(1256728))
						.HasColumnType(StringTable.bcoh(1256947));
					b.HasKey(StringTable.bcoh(1259729));
					b.HasIndex(StringTable.bcoh(1253540));
					b.ToTable(StringTable.bcoh(1256540));
				});
			// Serial key, a string and an indexed int.
			modelBuilder.Entity(StringTable.bcoh(986007), b =>
				{
					b.Property<int>(StringTable.bcoh(1256484))
						.ValueGeneratedOnAdd()
						.HasColumnType(StringTable.bcoh(1257097))
						.HasAnnotation(StringTable.bcoh(1256262), NpgsqlValueGenerationStrategy.SerialColumn);
					b.Property<string>(StringTable.bcoh(1266685))
						.HasColumnType(StringTable.bcoh(1266384));
					b.Property<int>(StringTable.bcoh(1268827))
						.HasColumnType(StringTable.bcoh(1257097));
					b.HasKey(StringTable.bcoh(1256484));
					b.HasIndex(StringTable.bcoh(1268827));
					b.ToTable(StringTable.bcoh(1269565));
				});
			// A derived entity type: HasBaseType names its base, and with no ToTable of its own it
			// shares the base type's table under single-table mapping, adding a string and a
			// boolean as extra columns there. It declares no key, since the key is inherited from
			// the base.
			modelBuilder.Entity(StringTable.bcoh(996131), b =>
				{
					b.HasBaseType(StringTable.bcoh(1268003));
					b.Property<string>(StringTable.bcoh(1268177))
						.HasColumnType(StringTable.bcoh(1268242));
					b.Property<bool>(StringTable.bcoh(1268450))
						.HasColumnType(StringTable.bcoh(1262672));
					// Sets this type's discriminator value: saving an instance writes it into the
					// base table's discriminator column, and querying the base type returns rows
					// with this value as instances of this derived type.
					b.HasDiscriminator()
						.HasValue(StringTable.bcoh(1262632));
				});
			// Second pass: relationships only, reusing entity keys from the first pass, so every
			// type already exists when a relationship names it.
			modelBuilder.Entity(StringTable.bcoh(1021187), b =>
				{
					// Required and cascading: the foreign key may not be null, and deleting the
					// principal row deletes the dependent rows, both in EF Core for tracked
					// entities and through ON DELETE CASCADE in the database.
					b.HasOne(StringTable.bcoh(1263517), StringTable.bcoh(1263172))
						.WithMany(StringTable.bcoh(1261872))
						.HasForeignKey(StringTable.bcoh(1261803))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1021562), b =>
				{
					// HasOne names the principal type and the reference navigation on this side,
					// WithMany the collection on the principal, and HasForeignKey the property on
					// this side that holds the principal's key.
					b.HasOne(StringTable.bcoh(1265007), StringTable.bcoh(1264861))
						.WithMany(StringTable.bcoh(1265229))
						.HasForeignKey(StringTable.bcoh(1274257))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1020690), b =>
				{
					// Three optional relationships: without IsRequired their foreign keys may be
					// null, and without OnDelete EF Core's default for optional relationships
					// applies, clearing the foreign key of tracked dependents when the principal
					// is deleted. All three pass the same key to WithMany.
					b.HasOne(StringTable.bcoh(1274709), StringTable.bcoh(1274797))
						.WithMany(StringTable.bcoh(1277197))
						.HasForeignKey(StringTable.bcoh(1277145));
					b.HasOne(StringTable.bcoh(1277062), StringTable.bcoh(1277515))
						.WithMany(StringTable.bcoh(1277197))
						.HasForeignKey(StringTable.bcoh(1277523));
					b.HasOne(StringTable.bcoh(1277468), StringTable.bcoh(1277641))
						.WithMany(StringTable.bcoh(1277197))
						.HasForeignKey(StringTable.bcoh(1277632));
				});
			modelBuilder.Entity(StringTable.bcoh(1019887), b =>
				{
					b.HasOne(StringTable.bcoh(1277585), StringTable.bcoh(1275952))
						.WithMany(StringTable.bcoh(1276553))
						.HasForeignKey(StringTable.bcoh(1271130))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1028233), b =>
				{
					// WithMany() with no argument: the principal has no collection navigation back
					// to these rows, so they are reached only from this side or by query.
					b.HasOne(StringTable.bcoh(1271056), StringTable.bcoh(1270986))
						.WithMany()
						.HasForeignKey(StringTable.bcoh(1271630))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1031549), b =>
				{
					b.HasOne(StringTable.bcoh(1271646), StringTable.bcoh(1271568))
						.WithMany(StringTable.bcoh(1270026))
						.HasForeignKey(StringTable.bcoh(1269785))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1031715), b =>
				{
					b.HasOne(StringTable.bcoh(1270510), StringTable.bcoh(1270408))
						.WithMany(StringTable.bcoh(1270407))
						.HasForeignKey(StringTable.bcoh(1273185))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1026388), b =>
				{
					// Null as the navigation name: this entity has no reference navigation to its
					// principal, only the foreign-key property, while the principal still keeps a
					// collection.
					b.HasOne(StringTable.bcoh(1273165), null)
						.WithMany(StringTable.bcoh(1272919))
						.HasForeignKey(StringTable.bcoh(1273809))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1027014), b =>
				{
					// Two required, cascading relationships to two principals: deleting a row of
					// either principal removes the rows here that refer to it.
					b.HasOne(StringTable.bcoh(1273791), StringTable.bcoh(1272091))
						.WithMany(StringTable.bcoh(1272695))
						.HasForeignKey(StringTable.bcoh(1349218))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
					b.HasOne(StringTable.bcoh(1348227), StringTable.bcoh(1351038))
						.WithMany(StringTable.bcoh(1351027))
						.HasForeignKey(StringTable.bcoh(1350418))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1026969), b =>
				{
					b.HasOne(StringTable.bcoh(1350563), null)
						.WithMany(StringTable.bcoh(1344730))
						.HasForeignKey(StringTable.bcoh(1343521))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1038165), b =>
				{
					b.HasOne(StringTable.bcoh(1346712), StringTable.bcoh(1347248))
						.WithMany(StringTable.bcoh(1347213))
						.HasForeignKey(StringTable.bcoh(1345566))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1036526), b =>
				{
					b.HasOne(StringTable.bcoh(1346487), StringTable.bcoh(1346166))
						.WithMany(StringTable.bcoh(1346098))
						.HasForeignKey(StringTable.bcoh(1357222))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1033176), b =>
				{
					b.HasOne(StringTable.bcoh(1357024), StringTable.bcoh(1357730))
						.WithMany(StringTable.bcoh(1357418))
						.HasForeignKey(StringTable.bcoh(1356085))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1035488), b =>
				{
					// The first relationship here is optional and the second required. EF Core
					// clears the foreign key on tracked rows when the first principal is deleted,
					// while deleting the second principal removes the rows.
					b.HasOne(StringTable.bcoh(1356379), StringTable.bcoh(1356294))
						.WithMany()
						.HasForeignKey(StringTable.bcoh(1356522));
					b.HasOne(StringTable.bcoh(1356537), StringTable.bcoh(1356461))
						.WithMany()
						.HasForeignKey(StringTable.bcoh(1359102))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1047017), b =>
				{
					// Both required, cascading relationships pass the same key to WithMany, so
					// each principal exposes its collection of these rows under the name that key
					// gives.
					b.HasOne(StringTable.bcoh(1357854), StringTable.bcoh(1358344))
						.WithMany(StringTable.bcoh(1353207))
						.HasForeignKey(StringTable.bcoh(1353602))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
					b.HasOne(StringTable.bcoh(1354934), StringTable.bcoh(1355633))
						.WithMany(StringTable.bcoh(1353207))
						.HasForeignKey(StringTable.bcoh(1354224))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1046963), b =>
				{
					// Restrict: deleting a principal that still has rows here is refused, by EF
					// Core for tracked dependents and by the database constraint otherwise, so
					// those rows must be removed or reassigned first. The second relationship of
					// this entity cascades, so its two principals behave differently on delete.
					b.HasOne(StringTable.bcoh(1354454), StringTable.bcoh(1363993))
						.WithMany(StringTable.bcoh(1363986))
						.HasForeignKey(StringTable.bcoh(1364824))
						.OnDelete(DeleteBehavior.Restrict)
						.IsRequired();
					b.HasOne(StringTable.bcoh(1367804), StringTable.bcoh(1367712))
						.WithMany(StringTable.bcoh(1363986))
						.HasForeignKey(StringTable.bcoh(1366084))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1041613), b =>
				{
					b.HasOne(StringTable.bcoh(1366075), StringTable.bcoh(1366892))
						.WithMany(StringTable.bcoh(1366885))
						.HasForeignKey(StringTable.bcoh(1366691))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1040757), b =>
				{
					// One-to-one: WithOne pairs single navigations on both sides. Neither side is
					// implied as dependent, so HasForeignKey's first argument names the dependent
					// entity type and the second the foreign-key property on it. Deleting the
					// principal removes its one dependent.
					b.HasOne(StringTable.bcoh(1360936), StringTable.bcoh(1361728))
						.WithOne(StringTable.bcoh(1361909))
						.HasForeignKey(StringTable.bcoh(1360215), StringTable.bcoh(1360120))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1040837), b =>
				{
					// Same one-to-one, required and cascading form, with its own dependent type
					// and foreign key.
					b.HasOne(StringTable.bcoh(1362586), StringTable.bcoh(1373528))
						.WithOne(StringTable.bcoh(1373502))
						.HasForeignKey(StringTable.bcoh(1373456), StringTable.bcoh(1374054))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1040784), b =>
				{
					b.HasOne(StringTable.bcoh(1375736), StringTable.bcoh(1375458))
						.WithOne(StringTable.bcoh(1375472))
						.HasForeignKey(StringTable.bcoh(1375365), StringTable.bcoh(1375768))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1040989), b =>
				{
					// The last of the four one-to-one relationships in this model, again with an
					// explicit dependent type and a cascading delete.
					b.HasOne(StringTable.bcoh(1369369), StringTable.bcoh(1369532))
						.WithOne(StringTable.bcoh(1369942))
						.HasForeignKey(StringTable.bcoh(1369865), StringTable.bcoh(1371436))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1043911), b =>
				{
					b.HasOne(StringTable.bcoh(1371455), StringTable.bcoh(1371303))
						.WithMany(StringTable.bcoh(1371317))
						.HasForeignKey(StringTable.bcoh(1371994))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1044247), b =>
				{
					b.HasOne(StringTable.bcoh(1371707), StringTable.bcoh(1371887))
						.WithMany(StringTable.bcoh(1371901))
						.HasForeignKey(StringTable.bcoh(1371844))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1044411), b =>
				{
					b.HasOne(StringTable.bcoh(1370437), StringTable.bcoh(1370372))
						.WithMany(StringTable.bcoh(1370396))
						.HasForeignKey(StringTable.bcoh(1370388))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1042609), b =>
				{
					// Required and cascading, with a reference navigation on this side and no
					// collection on the principal.
					b.HasOne(StringTable.bcoh(1370520), StringTable.bcoh(1316694))
						.WithMany()
						.HasForeignKey(StringTable.bcoh(1314852))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1043322), b =>
				{
					b.HasOne(StringTable.bcoh(1318493), StringTable.bcoh(1317697))
						.WithMany(StringTable.bcoh(1317727))
						.HasForeignKey(StringTable.bcoh(1312241))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(1043341), b =>
				{
					// Two required, cascading relationships that again share one WithMany key;
					// deleting either principal removes the rows here that point at it.
					b.HasOne(StringTable.bcoh(1312415), StringTable.bcoh(1313720))
						.WithMany(StringTable.bcoh(1313713))
						.HasForeignKey(StringTable.bcoh(1313322))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
					b.HasOne(StringTable.bcoh(1324889), StringTable.bcoh(1324027))
						.WithMany(StringTable.bcoh(1313713))
						.HasForeignKey(StringTable.bcoh(1326377))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(989011), b =>
				{
					b.HasOne(StringTable.bcoh(1326575), StringTable.bcoh(1326206))
						.WithMany(StringTable.bcoh(1326133))
						.HasForeignKey(StringTable.bcoh(1326315))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
					b.HasOne(StringTable.bcoh(1320346), StringTable.bcoh(1319364))
						.WithMany(StringTable.bcoh(1319350))
						.HasForeignKey(StringTable.bcoh(1319738))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(987263), b =>
				{
					b.HasOne(StringTable.bcoh(1322051), StringTable.bcoh(1322234))
						.WithMany()
						.HasForeignKey(StringTable.bcoh(1322505))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
					b.HasOne(StringTable.bcoh(1321530), StringTable.bcoh(1321700))
						.WithMany(StringTable.bcoh(1321727))
						.HasForeignKey(StringTable.bcoh(1321689))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(987198), b =>
				{
					// Three required, cascading relationships from the same dependent entity:
					// deleting a row of any of the three principals deletes the rows here that
					// refer to it.
					b.HasOne(StringTable.bcoh(1321686), StringTable.bcoh(1332579))
						.WithMany(StringTable.bcoh(1332413))
						.HasForeignKey(StringTable.bcoh(1333101))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
					b.HasOne(StringTable.bcoh(1333104), StringTable.bcoh(1333050))
						.WithMany(StringTable.bcoh(1332413))
						.HasForeignKey(StringTable.bcoh(1333239))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
					b.HasOne(StringTable.bcoh(1332897), StringTable.bcoh(1331403))
						.WithMany(StringTable.bcoh(1332413))
						.HasForeignKey(StringTable.bcoh(1331338))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(984445), b =>
				{
					b.HasOne(StringTable.bcoh(1332069), StringTable.bcoh(1331974))
						.WithMany(StringTable.bcoh(1331846))
						.HasForeignKey(StringTable.bcoh(1334616))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(984378), b =>
				{
					// Optional relationship with no collection on the principal; its foreign key
					// may be null.
					b.HasOne(StringTable.bcoh(1334883), StringTable.bcoh(1334817))
						.WithMany()
						.HasForeignKey(StringTable.bcoh(1334822));
				});
			modelBuilder.Entity(StringTable.bcoh(984202), b =>
				{
					// Required and cascading, with no navigation on either side: only the
					// foreign-key property links the rows. The next four blocks use the same form.
					b.HasOne(StringTable.bcoh(1335011), null)
						.WithMany()
						.HasForeignKey(StringTable.bcoh(1333798))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(984804), b =>
				{
					b.HasOne(StringTable.bcoh(1327440), null)
						.WithMany()
						.HasForeignKey(StringTable.bcoh(1331060))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(984737), b =>
				{
					b.HasOne(StringTable.bcoh(1331036), null)
						.WithMany()
						.HasForeignKey(StringTable.bcoh(1331145))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(983176), b =>
				{
					// Two required cascades without navigations: deleting a row of either
					// principal removes the rows here that refer to it.
					b.HasOne(StringTable.bcoh(1329447), null)
						.WithMany()
						.HasForeignKey(StringTable.bcoh(1329170))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
					b.HasOne(StringTable.bcoh(1329393), null)
						.WithMany()
						.HasForeignKey(StringTable.bcoh(1342251))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(984036), b =>
				{
					b.HasOne(StringTable.bcoh(1336712), null)
						.WithMany()
						.HasForeignKey(StringTable.bcoh(1336395))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(983987), b =>
				{
					// Reference navigation on this side but no collection on the principal;
					// required and cascading.
					b.HasOne(StringTable.bcoh(1336376), StringTable.bcoh(1336552))
						.WithMany()
						.HasForeignKey(StringTable.bcoh(1336570))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(985514), b =>
				{
					// Required and cascading, with navigations on both sides, like most
					// relationships in this pass.
					b.HasOne(StringTable.bcoh(1338263), StringTable.bcoh(1337897))
						.WithMany(StringTable.bcoh(1337895))
						.HasForeignKey(StringTable.bcoh(1337884))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(985212), b =>
				{
					// Required and cascading with no inverse collection, the same form as the
					// final relationship below.
					b.HasOne(StringTable.bcoh(1416985), StringTable.bcoh(1415312))
						.WithMany()
						.HasForeignKey(StringTable.bcoh(1410925))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
			modelBuilder.Entity(StringTable.bcoh(986007), b =>
				{
					b.HasOne(StringTable.bcoh(1410764), StringTable.bcoh(1409886))
						.WithMany()
						.HasForeignKey(StringTable.bcoh(1409965))
						.OnDelete(DeleteBehavior.Cascade)
						.IsRequired();
				});
		}
	}
}
