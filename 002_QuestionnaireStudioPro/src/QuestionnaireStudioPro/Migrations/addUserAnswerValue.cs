/*
 * Adds a nullable AnswerValue column to the UserAnswer table when applied and drops it when rolled
 * back, as one Entity Framework Core migration for a PostgreSQL database reached through the
 * Npgsql provider. Up and Down hold the only schema changes, and each undoes the other.
 * BuildTargetModel rebuilds the whole model as it stands once this step is applied, and EF Core
 * exposes it as the migration's target model. The model is built in two passes: first each
 * entity's columns, keys and indexes, then the relationships and delete rules that join them.
 * Every name, type and facet in it must match the entity classes and ApplicationDbContext
 * configuration, or EF sees the model as changed.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace QuestionnaireStudioPro.Migrations
{
  /// <summary>
  /// The DbContext attribute ties the migration to ApplicationDbContext, so the EF tools and
  /// Database.Migrate apply it only for that context. The Migration attribute gives the ID that
  /// orders it among the other migrations. EF writes that ID to the migrations history table after
  /// Up succeeds and removes it after Down, so the ID must stay unique and must not change once the
  /// migration has been applied anywhere.
  /// </summary>
  [DbContext(typeof(ApplicationDbContext))]
  [Migration("20190322111040_addUserAnswerValue")]
  public class addUserAnswerValue : Migration
  {

    /// <summary>
    /// The new column takes no default, and nullable is true, so existing UserAnswer rows simply
    /// get NULL and the column can be added to a filled table without a rewrite rule. A string
    /// property with no length limit maps to PostgreSQL text. The nullable flag must agree with the
    /// AnswerValue property in the target model below, where no IsRequired appears; otherwise the
    /// next migration would try to alter the column again.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder) => migrationBuilder.AddColumn<string>("AnswerValue", "UserAnswer", nullable: true);

    /// <summary>
    /// Dropping the column discards every stored AnswerValue, so rolling back past this migration
    /// loses that data even if Up is run again later. Down changes only this one column, which
    /// keeps it the exact inverse of Up.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder) => migrationBuilder.DropColumn("AnswerValue", "UserAnswer");

    /// <summary>
    /// Nothing here touches the database. EF reads the model built here to know what the schema
    /// looks like after Up, which is why it repeats every entity and not only UserAnswer. Entity
    /// and relationship types are named by full type-name strings and not by CLR types, so the
    /// model does not depend on the entity classes as they are compiled later.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder modelBuilder) {

      #region The model
      // These model-wide annotations apply to every entity below. SerialColumn makes integer keys
      // that are generated on add become PostgreSQL serial columns, and long keys become
      // bigserial. Tables with no schema of their own go into public. MaxIdentifierLength 63 is
      // PostgreSQL's identifier limit, so EF shortens any generated constraint or index name
      // longer than 63 characters.
      modelBuilder
        .HasAnnotation("ProductVersion", "2.1.4-rtm-31024")
        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
        .HasAnnotation("Relational:DefaultSchema", "public")
        .HasAnnotation("Relational:MaxIdentifierLength", 63);

      // This table has no foreign keys or indexes beyond its serial key. Its three Guid columns
      // are plain non-nullable values that no relationship in this model checks.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmQuestionnaireStudioProAccountInfo", b => {
        // An int key generated on add becomes a serial column under the model-wide strategy, so
        // inserts leave it out and read back the value the database assigns.
        b.Property<int>("IdAdmQuestionnaireStudioProAccountInfo")
          .ValueGeneratedOnAdd();

        b.Property<bool>("IsDefault");

        b.Property<bool>("IsEnabled");

        b.Property<bool>("IsEscapeVisibility");

        b.Property<Guid>("AdmTenantCustomer");

        b.Property<string>("AnalyticsId");

        b.Property<Guid>("EvltQuestionnaireType");

        b.Property<Guid>("IdMarketingMaterialSet");

        b.HasKey("IdAdmQuestionnaireStudioProAccountInfo");

        b.ToTable("AdmQuestionnaireStudioProAccountInfo");
      });

      // AdmUser uses a Guid key generated on add. For such keys EF makes the Guid on the client
      // before the insert, so the database does not supply it.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmUser", b => {
        b.Property<Guid>("IdAdmUser")
          .ValueGeneratedOnAdd();

        b.Property<bool>("IsActive");

        b.Property<string>("Login");

        b.Property<int>("PasswordFormat");

        b.Property<string>("PasswordHash");

        // This is the foreign key to AdmTenantCustomer set up in the relationship pass. It is
        // non-nullable, which makes the tenant customer required for every user.
        b.Property<Guid>("AdmTenantCustomerId");

        b.Property<string>("FirstName");

        b.Property<string>("LastName");

        b.Property<string>("Email");

        b.Property<string>("PhoneNumber");

        b.Property<int>("LoginAttempts");

        b.HasKey("IdAdmUser");

        // This index backs the foreign-key lookups and the cascade delete from AdmTenantCustomer,
        // so removing a tenant customer can find its users without a full scan.
        b.HasIndex("AdmTenantCustomerId");

        b.ToTable("AdmUser");
      });

      // These claim rows hang off AdmUser through IdAdmUser. They have their own serial Id, so one
      // user may hold several claims, including duplicates of the same type and value.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmUserClaim", b => {
        b.Property<int>("Id")
          .ValueGeneratedOnAdd();

        b.Property<Guid>("IdAdmUser");

        b.Property<string>("ClaimType");

        b.Property<string>("ClaimValue");

        b.HasKey("Id");

        b.HasIndex("IdAdmUser");

        b.ToTable("AdmUserClaim");
      });

      // QstAnswer is keyed by a string that is marked as generated on add. The serial strategy
      // covers only integer columns, so the application has to supply this key value.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstAnswer", b => {
        b.Property<string>("IdQstAnswer")
          .ValueGeneratedOnAdd();

        b.Property<string>("Label");

        b.HasKey("IdQstAnswer");

        b.ToTable("QstAnswer");
      });

      // QspCodeType is the widest entity here and the principal of several claim, provider, role,
      // token and history tables below, all joined through its string key IdCodeType. Most of its
      // columns are plain nullable strings or non-nullable bools, ints and DateTimes, so a missing
      // bool or int is stored as false or 0, never NULL.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCodeType", b => {
        b.Property<string>("IdCodeType")
          .ValueGeneratedOnAdd();

        b.Property<int>("FormatLength");

        b.Property<string>("Prefix");

        // FkTenant and TenantId are nullable ints, which makes both of their relationships in the
        // second pass optional: a code type can exist with neither set.
        b.Property<int?>("FkTenant");

        // As a concurrency token, the original RegularExpressionPattern goes into the WHERE clause
        // of each update and delete of a code type. If another writer changed the pattern in the
        // meantime, no row matches and EF raises a concurrency exception instead of overwriting
        // it.
        b.Property<string>("RegularExpressionPattern")
          .IsConcurrencyToken();

        b.Property<int?>("TenantId");

        b.Property<DateTime>("DateCreated");

        b.Property<DateTime>("DateLastModified");

        b.Property<string>("Description");

        // HasMaxLength(256) maps to a varchar(256) column under Npgsql, so longer values are
        // rejected by the database. The same limit applies to SysLanguage, NormalizedLabel and
        // CodeFormat.
        b.Property<string>("Label")
          .HasMaxLength(256);

        b.Property<bool>("IsDeleted");

        b.Property<string>("Language");

        b.Property<string>("Macro");

        b.Property<string>("NotificationEmail");

        b.Property<string>("NotificationEmailSoldTo");

        b.Property<string>("NotificationEmailSubject");

        b.Property<string>("NotificationEmailUsers");

        b.Property<bool>("NotificationEmailCustomer");

        b.Property<bool>("NotificationEmailPatient");

        b.Property<string>("NotificationEmailV2");

        b.Property<string>("NotificationEmailV3");

        b.Property<string>("NotificationEmailSenderImapPassword");

        b.Property<bool>("NotificationEmailUser");

        // Npgsql maps DateTimeOffset to a timestamp with time zone column. The nullable form lets
        // a code type carry no expiration at all.
        b.Property<DateTimeOffset?>("ReserveCodeExpiration");

        b.Property<string>("SysLanguage")
          .HasMaxLength(256);

        b.Property<string>("NormalizedLabel")
          .HasMaxLength(256);

        b.Property<string>("ReserveCodeDurationMode");

        b.Property<string>("ReserveCodeDurationUnit");

        b.Property<bool>("ReserveCode");

        b.Property<string>("Suffix");

        b.Property<string>("Title");

        b.Property<string>("Version");

        // This nullable int is also the foreign key to the reservation setting configured in the
        // second pass, so a NULL here means the code type has no such setting.
        b.Property<int?>("ReserveCodeQuestionnaireTimeSpentToReservePerc");

        b.Property<string>("SendNotificationEmailToUsers");

        b.Property<string>("NotificationEmailReplyTo");

        b.Property<string>("NotificationEmailCc");

        b.Property<string>("NotificationEmailBcc");

        b.Property<string>("NotificationEmailBody");

        b.Property<string>("NotificationEmailSender");

        b.Property<bool>("UseUniqueCode");

        b.Property<string>("UniqueCodeSeparator");

        b.Property<string>("CodeFormat")
          .HasMaxLength(256);

        b.Property<string>("CodeMask");

        b.Property<string>("Comment");

        b.HasKey("IdCodeType");

        b.HasIndex("FkTenant");

        b.HasIndex("TenantId");

        // The HasName calls fix the index names instead of letting EF derive them. Renaming either
        // index in the entity configuration would therefore show up as a change in the next
        // migration.
        b.HasIndex("SysLanguage")
          .HasName("SysLanguageIndex");

        // NormalizedLabel must be unique across every code type, so two code types whose labels
        // normalize to the same text cannot both be saved. PostgreSQL does not treat NULLs as
        // equal in a unique index, so any number of code types may leave it NULL.
        b.HasIndex("NormalizedLabel")
          .IsUnique()
          .HasName("NormalizedLabelIndex");

        b.HasIndex("ReserveCodeQuestionnaireTimeSpentToReservePerc");

        b.ToTable("QspCodeType");
      });

      // The key column is named IdQstReleaseLog while the table is QstAppVersion. Code that
      // queries the table directly must use these exact names.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstAppVersion", b => {
        b.Property<int>("IdQstReleaseLog")
          .ValueGeneratedOnAdd();

        b.Property<string>("Content");

        b.Property<string>("Title");

        b.Property<string>("Version");

        b.HasKey("IdQstReleaseLog");

        b.ToTable("QstAppVersion");
      });

      // Each resume item belongs to one TplComponent through the non-nullable IdTplComponent. The
      // index on that column serves the cascade delete configured below.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstResumeItem", b => {
        b.Property<int>("IdQstResumeItem")
          .ValueGeneratedOnAdd();

        b.Property<bool>("IsVisible");

        b.Property<string>("Label");

        b.Property<int>("IdTplComponent");

        b.HasKey("IdQstResumeItem");

        b.HasIndex("IdTplComponent");

        b.ToTable("QstResumeItem");
      });

      // TplComponentType is the principal for QstTranslationLabel. Deleting a type cascades to its
      // translation labels.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.TplComponentType", b => {
        b.Property<int>("IdTplComponentType")
          .ValueGeneratedOnAdd();

        b.Property<bool>("IsContainer");

        b.Property<string>("Name");

        b.HasKey("IdTplComponentType");

        b.ToTable("TplComponentType");
      });

      // TplComponent is the principal for resume items, labels and comments, which all cascade
      // from it. It has no foreign key of its own in this model.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.TplComponent", b => {
        b.Property<int>("IdTplComponent")
          .ValueGeneratedOnAdd();

        b.Property<int>("SequenceOrder");

        b.Property<string>("Content");

        b.Property<string>("TplPosition");

        b.Property<DateTime>("DateCreated");

        b.Property<string>("Uri");

        b.Property<bool>("ReserveCode");

        // The names with an underscore are ordinary column names. Each property, including these,
        // maps to its own column in the TplComponent table.
        b.Property<bool>("ReserveCode_ShowMessage");

        b.Property<bool>("VideoGalleryGroup_ShowTitle");

        b.Property<string>("ReserveCode_Message");

        // Being a non-nullable int, this column always holds a number, and rows that never set it
        // hold 0.
        b.Property<int>("ReserveCode_ResumeTestOnExpiration");

        b.Property<string>("JavaScriptSummarizedCode");

        b.Property<DateTime>("DateLastModified");

        b.Property<string>("Link_Service");

        b.Property<string>("Link_Service_FileName");

        b.Property<int>("BmiManualEdit_MinAgeToAllowManualEdit");

        b.Property<string>("ZoomEditor_JsonConfig");

        b.Property<string>("Spo2Trt_JsonConfig");

        b.Property<string>("ParentheticalNote");

        b.HasKey("IdTplComponent");

        b.ToTable("TplComponent");
      });

      // VideoGalleryGroup heads a two-level cascade: deleting a group removes its VideoGallery
      // rows, and each of those removes its VideoFile rows.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.VideoGalleryGroup", b => {
        b.Property<int>("IdVideoGalleryGroup")
          .ValueGeneratedOnAdd();

        b.Property<string>("IdQstLanguage");

        b.Property<string>("Name");

        b.Property<int>("SortOrder");

        b.Property<int>("MobilePlayerType");

        b.HasKey("IdVideoGalleryGroup");

        b.ToTable("VideoGalleryGroup");
      });

      // QspActorType and QspCountry both depend on an EvltLanguage row through the non-nullable
      // IdEvltLanguage and are deleted with it. The index on that column makes that cascade
      // efficient.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspActorType", b => {
        b.Property<Guid>("IdQspActorType")
          .ValueGeneratedOnAdd();

        b.Property<Guid>("IdEvltLanguage");

        b.Property<int>("SortOrder");

        b.Property<string>("Name");

        b.HasKey("IdQspActorType");

        b.HasIndex("IdEvltLanguage");

        b.ToTable("QspActorType");
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCountry", b => {
        b.Property<Guid>("IdCountry")
          .ValueGeneratedOnAdd();

        b.Property<string>("Abbreviation");

        b.Property<string>("CallingCode");

        b.Property<string>("IsoCode");

        b.Property<int>("SortOrder");

        b.Property<Guid>("IdEvltLanguage");

        b.Property<string>("Name");

        b.Property<string>("Translation");

        b.HasKey("IdCountry");

        b.HasIndex("IdEvltLanguage");

        b.ToTable("QspCountry");
      });

      // Of the foreign-key-looking Guid columns in QspCode, only IdQstQuestionnaire is tied to a
      // relationship in this model. The others, such as IdQspCodeType and IdAdmUser, are plain
      // values that the database does not check.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCode", b => {
        b.Property<Guid>("IdQspCode")
          .ValueGeneratedOnAdd();

        b.Property<DateTime>("DateCreated");

        b.Property<string>("Code");

        b.Property<Guid>("IdQspCodeType");

        b.Property<string>("Label");

        b.Property<Guid>("IdAdmUser");

        b.Property<Guid>("IdQstQuestionnaire");

        b.Property<DateTime>("DateExpiration");

        b.Property<Guid>("IdAdmTenantCustomer");

        b.HasKey("IdQspCode");

        b.HasIndex("IdQstQuestionnaire");

        b.ToTable("QspCode");
      });

      // QstDocument is the principal of three one-to-one dependents: QstDocumentOptions,
      // QstDocumentDocx and QstQuestionnaireAccountInfo.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstDocument", b => {
        b.Property<Guid>("IdQstDocument")
          .ValueGeneratedOnAdd();

        // A byte array maps to a PostgreSQL bytea column, so the document body is stored inline in
        // this table.
        b.Property<byte[]>("Content");

        b.Property<bool>("LinkIsExternal");

        b.Property<DateTime>("DateCreated");

        b.Property<string>("Label");

        b.Property<string>("Link");

        b.Property<DateTime>("DateLastModified");

        b.Property<DateTime>("PageAmendedDate");

        b.Property<string>("MimeType");

        b.HasKey("IdQstDocument");

        b.ToTable("QstDocument");
      });

      // The audit log uses a long key, which becomes bigserial under the model-wide strategy. That
      // gives it a far larger range than the int serial keys elsewhere.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmAuditLog", b => {
        b.Property<long>("IdAdmAuditLog")
          .ValueGeneratedOnAdd();

        b.Property<int>("ActionType");

        b.Property<string>("EntityName");

        b.Property<bool>("IsSuccess");

        b.Property<DateTime>("DateCreated");

        b.Property<string>("EntityKey");

        b.Property<string>("Login");

        b.Property<string>("NewValues");

        b.Property<string>("OldValues");

        b.HasKey("IdAdmAuditLog");

        b.ToTable("AdmAuditLog");
      });

      // AdmLog and the other log and queue tables below stand alone, with no relationships, so
      // rows can be written and purged without touching any other table.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmLog", b => {
        b.Property<int>("IdAdmLog")
          .ValueGeneratedOnAdd();

        b.Property<string>("Level");

        b.Property<DateTime>("Date");

        b.Property<string>("Message");

        b.Property<string>("Exception");

        b.HasKey("IdAdmLog");

        b.ToTable("AdmLog");
      });

      // QstMessage is one side of a many-to-many link with QstTag through the QstMessageTag join
      // table. It has no direct foreign key.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstMessage", b => {
        b.Property<int>("IdQstMessage")
          .ValueGeneratedOnAdd();

        b.Property<string>("Label");

        b.Property<string>("Text");

        b.Property<DateTime>("DateCreated");

        b.Property<string>("Title");

        b.Property<bool>("IsActive");

        b.Property<bool>("ShowOnce");

        b.Property<string>("Recipients");

        b.Property<string>("Subject");

        b.Property<DateTime>("BeginDate");

        b.Property<DateTime>("EndDate");

        b.Property<string>("Type");

        b.Property<int>("Priority");

        b.HasKey("IdQstMessage");

        b.ToTable("QstMessage");
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstTag", b => {
        b.Property<int>("IdQstTag")
          .ValueGeneratedOnAdd();

        b.Property<string>("Name");

        b.HasKey("IdQstTag");

        b.ToTable("QstTag");
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.VideoGallery", b => {
        b.Property<int>("IdVideoGallery")
          .ValueGeneratedOnAdd();

        b.Property<string>("Question");

        b.Property<string>("TabName");

        b.Property<int>("IdVideoGalleryGroup");

        b.Property<int>("RecordingTime");

        b.HasKey("IdVideoGallery");

        b.HasIndex("IdVideoGalleryGroup");

        b.ToTable("VideoGallery");
      });

      // The join row is identified only by its message-tag pair, so the same tag cannot be
      // attached twice to one message.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstMessageTag", b => {
        b.Property<int>("IdQstMessage");

        b.Property<int>("IdQstTag");

        b.HasKey("IdQstMessage", "IdQstTag");

        // The composite key's leading column already serves lookups by IdQstMessage, so only
        // IdQstTag needs its own index for lookups and for the cascade from QstTag.
        b.HasIndex("IdQstTag");

        b.ToTable("QstMessageTag");
      });

      // FkIdVideoGallery is the required foreign key to VideoGallery. The relationship has no
      // navigation on the VideoFile side and only the VideoFiles collection on the gallery.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.VideoFile", b => {
        b.Property<int>("IdVideoFile")
          .ValueGeneratedOnAdd();

        b.Property<string>("VideoUrl");

        b.Property<int>("FkIdVideoGallery");

        b.Property<int>("MobileVideoHeight");

        b.HasKey("IdVideoFile");

        b.HasIndex("FkIdVideoGallery");

        b.ToTable("VideoFile");
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.TplComponentLabel", b => {
        b.Property<int>("IdTplComponentLabel")
          .ValueGeneratedOnAdd();

        b.Property<int>("IdTplComponent");

        b.Property<string>("Label");

        b.HasKey("IdTplComponentLabel");

        b.HasIndex("IdTplComponent");

        b.ToTable("TplComponentLabel");
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmNews", b => {
        b.Property<int>("IdAdmNews")
          .ValueGeneratedOnAdd();

        b.Property<string>("Title");

        b.Property<string>("Content");

        b.Property<DateTime>("DateBegin");

        b.Property<DateTime>("DateEnd");

        b.Property<string>("Language");

        b.Property<string>("Link");

        b.HasKey("IdAdmNews");

        b.ToTable("AdmNews");
      });

      // QstQuestionnaire is the hub of the model. Chapters, codes, user answers, outputs, result
      // values, translation labels, BMI values, reports, availabilities, history and the display
      // row all depend on it and are deleted with it. It depends in turn on AdmTenantCustomer, so
      // deleting a tenant customer cascades through its questionnaires to all of these rows.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire", b => {
        b.Property<Guid>("IdQstQuestionnaire")
          .ValueGeneratedOnAdd();

        b.Property<bool>("DetailedResultDescendingSort");

        b.Property<bool>("DetailedResultDoNotOrderQuestions");

        b.Property<string>("AdministrationCode");

        b.Property<string>("DetailedResultImageUrl");

        b.Property<string>("Email_ContactUs");

        b.Property<bool>("DetailedResultShowValueForEachQuestion");

        b.Property<bool>("ShowDisclaimer");

        b.Property<int>("RevisionCode");

        b.Property<int>("PageCount");

        b.Property<string>("Label");

        b.Property<int>("DisplayOrder");

        b.Property<int>("MaxDurationMinutes");

        b.Property<Guid>("IdAdmTenantCustomer");

        b.Property<int>("QuestionCount");

        b.Property<string>("Version");

        b.Property<int>("PassScore");

        b.Property<string>("Description");

        // A float maps to a PostgreSQL real column, which is single precision. Coefficient and
        // Value further down use double and map to double precision.
        b.Property<float>("ScoreFactor");

        b.Property<string>("Email_Sender");

        b.Property<string>("ThemeName");

        b.Property<int>("Status");

        b.HasKey("IdQstQuestionnaire");

        b.HasIndex("IdAdmTenantCustomer");

        b.ToTable("QstQuestionnaire");
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstChapter", b => {
        b.Property<int>("IdQstChapter")
          .ValueGeneratedOnAdd();

        b.Property<string>("Label");

        b.Property<string>("Text");

        b.Property<Guid>("IdQstQuestionnaire");

        b.HasKey("IdQstChapter");

        b.HasIndex("IdQstQuestionnaire");

        b.ToTable("QstChapter");
      });

      // AdmTenantCustomer sits at the top of the cascade chains: deleting one removes its users
      // and their claims, and its questionnaires with every row that cascades from them.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmTenantCustomer", b => {
        b.Property<Guid>("IdAdmTenantCustomer")
          .ValueGeneratedOnAdd();

        b.Property<DateTime>("DateCreated");

        b.Property<string>("Name");

        b.Property<bool>("IsActive");

        b.Property<DateTime>("DateLastModified");

        b.Property<string>("Address");

        b.Property<string>("City");

        b.Property<string>("Country");

        b.Property<string>("Email");

        b.Property<int>("MaxUsers");

        b.Property<bool>("IsTenant");

        b.Property<DateTime>("LicenseExpiration");

        b.Property<int>("LicenseType");

        b.Property<string>("Phone");

        b.Property<string>("ZipCode");

        b.HasKey("IdAdmTenantCustomer");

        b.ToTable("AdmTenantCustomer");
      });

      // AnalysisList is a nullable string foreign key to EvltAnalysis with no delete rule set, so
      // EF's default for an optional relationship applies. IdQspCode, by contrast, is required and
      // cascades.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCode_AnalysisList", b => {
        b.Property<int>("Id")
          .ValueGeneratedOnAdd();

        b.Property<string>("AnalysisList");

        b.Property<Guid>("IdQspCode");

        b.HasKey("Id");

        b.HasIndex("AnalysisList");

        b.HasIndex("IdQspCode");

        b.ToTable("QspCode_AnalysisList");
      });

      // The table has its own serial Id, and the alternate key still allows only one row per
      // actor-type and page pair.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstPageSubQspActorTypeHasOneChildOf", b => {
        b.Property<int>("Id")
          .ValueGeneratedOnAdd();

        b.Property<int>("Day");

        b.Property<Guid>("IdQspActorType");

        // IsRequired is needed because this column is part of the alternate key, and EF does not
        // allow key columns to be NULL. It is also the required foreign key to QstPage.
        b.Property<string>("IdQstPagesWithSubQspActorType")
          .IsRequired();

        b.HasKey("Id");

        // An alternate key becomes a unique constraint that other entities could also point at.
        // Its leading column covers lookups by IdQspActorType, so only the page column gets a
        // separate index.
        b.HasAlternateKey("IdQspActorType", "IdQstPagesWithSubQspActorType");

        b.HasIndex("IdQstPagesWithSubQspActorType");

        b.ToTable("QstPageSubQspActorTypeHasOneChildOf");
      });

      // Deleting a QspCode cascades to these link rows. Deleting an AdmAdministrationCode that
      // still has link rows is refused because that side uses Restrict.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCode_AdministrationCode", b => {
        b.Property<int>("Id")
          .ValueGeneratedOnAdd();

        b.Property<int>("AdministrationCode");

        b.Property<Guid>("IdQspCode");

        b.HasKey("Id");

        b.HasIndex("AdministrationCode");

        b.HasIndex("IdQspCode");

        b.ToTable("QspCode_AdministrationCode");
      });

      // Each UserAnswer row is one answer given within a questionnaire session, tied to its
      // questionnaire by a required foreign key. AnswerValue is the column that Up adds and Down
      // removes.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.UserAnswer", b => {
        b.Property<int>("IdUserAnswer")
          .ValueGeneratedOnAdd();

        // No IsRequired here, which matches nullable: true in Up. Both must change together if the
        // column ever becomes required.
        b.Property<string>("AnswerValue");

        // IdQstAnswer, IdQstPage and IdQstQuestion are marked required because they belong to the
        // alternate key, whose columns can never be NULL.
        b.Property<string>("IdQstAnswer")
          .IsRequired();

        // A property with a database default is left out of the insert while it still holds the
        // CLR default for its type, and the column default fills it. Any other value is sent as
        // set.
        b.Property<Guid>("IdQstSession")
          .ValueGeneratedOnAdd()
          .HasDefaultValue(new Guid("00000000-0000-0000-0000-000000000000"));

        b.Property<string>("IdQstPage")
          .IsRequired();

        b.Property<string>("IdQstQuestion")
          .IsRequired();

        b.Property<int>("Score");

        // Attempt has the same pattern with a default of 0. An answer saved with Attempt 0 omits
        // the column and the database stores 0, while Attempt 2 is written as 2. The stored value
        // therefore always equals the one set in code.
        b.Property<int>("Attempt")
          .ValueGeneratedOnAdd()
          .HasDefaultValue(0);

        b.Property<Guid>("IdQstQuestionnaire");

        b.Property<Guid>("IdAdmUser")
          .ValueGeneratedOnAdd()
          .HasDefaultValue(new Guid("00000000-0000-0000-0000-000000000000"));

        b.Property<Guid>("IdAdmTenantCustomer");

        b.HasKey("IdUserAnswer");

        // The unique constraint covers answer, questionnaire, session, page and question, but not
        // Attempt or IdAdmUser. Two rows that differ only in those columns therefore conflict, and
        // the second insert fails with a unique violation.
        b.HasAlternateKey("IdQstAnswer", "IdQstQuestionnaire", "IdQstSession", "IdQstPage", "IdQstQuestion");

        // IdQstQuestionnaire is only the second column of the alternate key, so it gets its own
        // index for questionnaire lookups and for the cascade from QstQuestionnaire.
        b.HasIndex("IdQstQuestionnaire");

        b.ToTable("UserAnswer");
      });

      // The key of QstQuestionnaireDisplay is also its foreign key to QstQuestionnaire, so each
      // questionnaire has at most one display row, stored under the same Guid.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaireDisplay", b => {
        b.Property<Guid>("IdQstQuestionnaire");

        b.Property<string>("Title");

        b.Property<string>("Subtitle");

        b.Property<bool>("ShowTitle");

        b.Property<bool>("ShowSubtitle");

        b.HasKey("IdQstQuestionnaire");

        b.ToTable("QstQuestionnaireDisplay");
      });

      // QstDocumentOptions shares its key with QstDocument in the same way, which gives one
      // options row per document at most.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstDocumentOptions", b => {
        b.Property<Guid>("IdQstDocument");

        b.Property<int>("OpenAutomatically_EveryXSeconds");

        b.Property<bool>("OpenAutomatically");

        b.Property<bool>("OpenAutomatically_InMobile");

        b.Property<bool>("OpenAutomatically_InMobile_OnlyWithQuestionnaire");

        b.Property<bool>("OpenAutomatically_InWeb");

        b.Property<bool>("OpenAutomatically_InWeb_OnlyWithQuestionnaire");

        b.Property<string>("OpenAutomatically_AtInstant");

        b.Property<string>("OpenAutomatically_BeginTime");

        b.Property<bool>("OpenAutomatically_WhenEndTimeHasPassed");

        b.Property<string>("OpenAutomatically_EndTime");

        b.Property<string>("OpenAutomatically_OpeningMode");

        b.Property<string>("FileExtension");

        b.Property<bool>("OpenAutomatically_WhenEveryXSecondsHasPassed");

        b.Property<bool>("OpenAutomaticallyMobile");

        b.Property<string>("OtherValue");

        // Npgsql maps a nullable TimeSpan to a PostgreSQL interval column, so a delay can be left
        // unset rather than stored as zero.
        b.Property<TimeSpan?>("OpenAutomatically_Delay");

        b.Property<bool>("ShowInMenu");

        b.Property<string>("MenuLabel");

        b.Property<string>("MenuIcon");

        b.Property<bool>("ShowInHeader");

        b.Property<bool>("ShowInFooter");

        b.Property<bool>("ShowInResult");

        b.Property<bool>("ShowInReport");

        b.Property<bool>("ShowInEmail");

        b.Property<bool>("ShowInPdf");

        b.Property<bool>("AllowDownload");

        b.Property<string>("DownloadLabel");

        b.Property<bool>("AllowPrint");

        b.Property<string>("PrintLabel");

        b.Property<string>("Tooltip");

        b.Property<string>("CssClass");

        b.Property<string>("Comment");

        b.HasKey("IdQstDocument");

        b.ToTable("QstDocumentOptions");
      });

      // QstDocumentDocx is a third one-to-one dependent keyed by the document's Guid and deleted
      // with the document.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstDocumentDocx", b => {
        b.Property<Guid>("IdQstDocument");

        b.Property<bool>("IsTemplate");

        b.Property<string>("FileName");

        b.Property<int>("PageCount");

        b.Property<bool>("HasHeader");

        b.Property<long>("FileSize");

        b.Property<string>("Author");

        b.Property<string>("ContentType");

        b.HasKey("IdQstDocument");

        b.ToTable("QstDocumentDocx");
      });

      // This entity has its own serial key, yet the unique index on
      // IdQstDocument_MoreInformationLink still makes the link to QstDocument one-to-one: a second
      // account-info row pointing to the same document is rejected.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaireAccountInfo", b => {
        b.Property<int>("IdQstQuestionnaireAccountInfo")
          .ValueGeneratedOnAdd();

        b.Property<string>("MoreInformationLabel");

        b.Property<Guid>("IdQstDocument_MoreInformationLink");

        b.HasKey("IdQstQuestionnaireAccountInfo");

        b.HasIndex("IdQstDocument_MoreInformationLink")
          .IsUnique();

        b.ToTable("QstQuestionnaireAccountInfo");
      });

      // Custom reports hang off a questionnaire by IdQstQuestionnaire and cascade with it.
      // SortOrder is a plain int that the database does not keep unique.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire_CustomReport", b => {
        b.Property<int>("IdQstQuestionnaire_CustomReport")
          .ValueGeneratedOnAdd();

        b.Property<int>("SortOrder");

        b.Property<Guid>("IdQstQuestionnaire");

        b.Property<string>("ResourceName");

        b.HasKey("IdQstQuestionnaire_CustomReport");

        b.HasIndex("IdQstQuestionnaire");

        b.ToTable("QstQuestionnaire_CustomReport");
      });

      // Both bounds are nullable, so an availability row can be open at either end.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaireAvailability", b => {
        b.Property<int>("IdQstQuestionnaireAvailability")
          .ValueGeneratedOnAdd();

        b.Property<DateTime?>("AvailableFrom");

        b.Property<Guid>("IdQstQuestionnaire");

        b.Property<DateTime?>("AvailableUntil");

        b.HasKey("IdQstQuestionnaireAvailability");

        b.HasIndex("IdQstQuestionnaire");

        b.ToTable("QstQuestionnaireAvailability");
      });

      // Logic rows belong to a QstQuestionnaire_OutPut through the int IdQstQuestionnaireOutPut
      // and are removed when their output is deleted.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaireOutPut_Logic", b => {
        b.Property<int>("IdQstQuestionnaireOutPutLogic")
          .ValueGeneratedOnAdd();

        b.Property<int>("IdQstQuestionnaireOutPut");

        b.Property<bool>("ApplyIfMatchAllRules");

        b.Property<string>("Message");

        b.HasKey("IdQstQuestionnaireOutPutLogic");

        b.HasIndex("IdQstQuestionnaireOutPut");

        b.ToTable("QstQuestionnaireOutPut_Logic");
      });

      // History rows reach their questionnaire through a relationship with no collection on the
      // questionnaire side, but they still cascade when it is deleted. Their IdAdmUser and
      // IdAdmTenantCustomer are not foreign keys in this model.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaireHistory", b => {
        b.Property<Guid>("IdQstQuestionnaireHistory")
          .ValueGeneratedOnAdd();

        b.Property<DateTime>("DateCreated");

        b.Property<string>("Comment");

        b.Property<Guid>("IdQstQuestionnaire");

        b.Property<Guid>("IdAdmUser");

        b.Property<string>("Version");

        b.Property<DateTime>("LastRevision");

        b.Property<Guid>("IdAdmTenantCustomer");

        b.Property<int>("RevisionCode");

        b.HasKey("IdQstQuestionnaireHistory");

        b.HasIndex("IdQstQuestionnaire");

        b.ToTable("QstQuestionnaireHistory");
      });

      // Outputs cascade from their questionnaire and are the principal for logic rows and result
      // values, which cascade in turn.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire_OutPut", b => {
        b.Property<int>("IdQstQuestionnaireOutPut")
          .ValueGeneratedOnAdd();

        b.Property<string>("Label");

        b.Property<string>("ResultValueMin");

        b.Property<string>("ResultValueMax");

        b.Property<DateTime>("DateCreated");

        b.Property<string>("Message");

        b.Property<string>("Title");

        b.Property<bool>("IsActive");

        b.Property<string>("IdQstQuestionnaire_OutPut_Logic_ifNotFollowedAnyRules");

        b.Property<string>("Formula");

        b.Property<Guid>("IdQstQuestionnaire");

        b.Property<string>("ResultUnit");

        b.Property<string>("ResultFormat");

        b.Property<DateTime>("DateLastModified");

        b.Property<DateTime>("WithTestStartingDateAfter");

        b.Property<double>("Coefficient");

        b.Property<string>("Comment");

        b.HasKey("IdQstQuestionnaireOutPut");

        b.HasIndex("IdQstQuestionnaireOutPut");

        b.HasIndex("IdQstQuestionnaire");

        b.ToTable("QstQuestionnaire_OutPut");
      });

      // A result value depends on both a questionnaire and one of its outputs, and both
      // relationships cascade. Deleting a questionnaire therefore reaches result values directly
      // and again through the deleted outputs.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstResultValue", b => {
        b.Property<int>("IdQstResultValue")
          .ValueGeneratedOnAdd();

        b.Property<string>("Label");

        b.Property<string>("Unit");

        b.Property<DateTime>("DateCreated");

        b.Property<double>("Value");

        b.Property<Guid>("IdQstQuestionnaire");

        b.Property<int>("IdQstQuestionnaireOutPut");

        b.Property<string>("Comment");

        b.HasKey("IdQstResultValue");

        // The alternate key allows one result value per questionnaire and output pair. Saving a
        // second value for the same pair fails with a unique violation instead of adding a row.
        b.HasAlternateKey("IdQstQuestionnaire", "IdQstQuestionnaireOutPut");

        b.HasIndex("IdQstQuestionnaire");

        b.HasIndex("IdQstQuestionnaireOutPut");

        b.ToTable("QstResultValue");
      });

      // Translation labels join a questionnaire and a component type, and they are deleted when
      // either one is deleted.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstTranslationLabel", b => {
        b.Property<int>("IdQstTranslationLabel")
          .ValueGeneratedOnAdd();

        b.Property<string>("Label");

        b.Property<string>("Translation");

        b.Property<DateTime>("DateLastModified");

        b.Property<Guid>("IdQstQuestionnaire");

        b.Property<int>("IdTplComponentType");

        b.HasKey("IdQstTranslationLabel");

        // At most one translation label can exist for each component-type and questionnaire pair.
        // Because IdTplComponentType leads the key, only IdQstQuestionnaire needs a separate
        // index.
        b.HasAlternateKey("IdTplComponentType", "IdQstQuestionnaire");

        b.HasIndex("IdQstQuestionnaire");

        b.ToTable("QstTranslationLabel");
      });

      // Comments cascade from both their author, through AdmUser with no collection navigation,
      // and their TplComponent. Removing either one removes the comment.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstComment", b => {
        b.Property<int>("IdQstComment")
          .ValueGeneratedOnAdd();

        b.Property<DateTime>("DateCreated");

        b.Property<string>("Text");

        b.Property<Guid>("IdAdmUser");

        b.Property<int>("IdTplComponent");

        b.HasKey("IdQstComment");

        b.HasIndex("IdAdmUser");

        b.HasIndex("IdTplComponent");

        b.ToTable("QstComment");
      });

      // QstSessionLog has no indexes besides its key and no relationships, so its Guid columns are
      // plain values and queries filtering on them scan the table.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstSessionLog", b => {
        b.Property<int>("IdQstSessionLog")
          .ValueGeneratedOnAdd();

        b.Property<Guid>("IdQstQuestionnaire");

        b.Property<DateTime>("DateCreated");

        b.Property<Guid>("IdAdmUser");

        b.Property<Guid>("IdQstSession");

        b.Property<int>("Duration");

        b.HasKey("IdQstSessionLog");

        b.ToTable("QstSessionLog");
      });

      // The email queue stands alone. DateSent is a non-nullable DateTime, so an unsent row still
      // holds a date value, and IsSent tells the two cases apart.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmEmailQueue", b => {
        b.Property<int>("IdAdmEmailQueue")
          .ValueGeneratedOnAdd();

        b.Property<string>("Recipient");

        b.Property<string>("Subject");

        b.Property<DateTime>("DateCreated");

        b.Property<DateTime>("DateSent");

        b.Property<string>("Body");

        b.Property<bool>("IsHtml");

        b.Property<bool>("IsSent");

        b.Property<bool>("IsFailed");

        b.Property<string>("ErrorMessage");

        b.Property<string>("Attachment");

        b.Property<int>("RetryCount");

        b.HasKey("IdAdmEmailQueue");

        b.ToTable("AdmEmailQueue");
      });

      // Height and Weight are nullable doubles, so a BMI row can be stored with either measurement
      // missing.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstBmiValue", b => {
        b.Property<int>("IdQstBmiValue")
          .ValueGeneratedOnAdd();

        b.Property<double?>("Height");

        b.Property<Guid>("IdQstQuestionnaire");

        b.Property<string>("Unit");

        b.Property<double?>("Weight");

        b.HasKey("IdQstBmiValue");

        b.HasIndex("IdQstQuestionnaire");

        b.ToTable("QstBmiValue");
      });

      // History rows point to a QspCodeType through a nullable string with no delete rule set,
      // unlike the claim, provider, role and token tables, which all cascade.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCodeTypeHistory", b => {
        b.Property<int>("IdQspCodeTypeHistory")
          .ValueGeneratedOnAdd();

        b.Property<DateTime>("DateCreated");

        b.Property<DateTime>("DateLastModified");

        b.Property<bool>("IsDeleted");

        b.Property<string>("Comment");

        b.Property<string>("IdCodeType");

        b.HasKey("IdQspCodeTypeHistory");

        b.HasIndex("IdCodeType");

        b.ToTable("QspCodeTypeHistory");
      });

      // AdmRole is the root of a discriminator hierarchy with AdmRoleExtended. Its string key is
      // marked generated on add, but the serial strategy covers only integer columns, so callers
      // supply it.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmRole", b => {
        b.Property<string>("IdAdmRole")
          .ValueGeneratedOnAdd();

        // ConcurrencyStamp goes into the WHERE clause of updates and deletes like any concurrency
        // token, so a role changed by someone else since it was loaded fails to save instead of
        // being overwritten.
        b.Property<string>("ConcurrencyStamp")
          .IsConcurrencyToken();

        // The discriminator column records which class each row belongs to. It is required so that
        // EF can always tell which type to materialize.
        b.Property<string>("Discriminator")
          .IsRequired();

        b.Property<string>("Name")
          .HasMaxLength(256);

        b.Property<string>("NormalizedName")
          .HasMaxLength(256);

        b.HasKey("IdAdmRole");

        // Role names must be unique once normalized, and NULL normalized names are not counted as
        // duplicates by PostgreSQL.
        b.HasIndex("NormalizedName")
          .IsUnique()
          .HasName("AdmRoleNameIndex");

        b.ToTable("AdmRole");

        // Rows saved as plain roles get the discriminator value AdmRole. Queries for AdmRole
        // return both these and the extended roles.
        b.HasDiscriminator<string>("Discriminator").HasValue("AdmRole");
      });

      // Role claims depend on a role through the required string IdAdmRole and are deleted with
      // it.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmRoleClaim", b => {
        b.Property<int>("Id")
          .ValueGeneratedOnAdd();

        b.Property<string>("ClaimType");

        b.Property<string>("ClaimValue");

        b.Property<string>("IdAdmRole")
          .IsRequired();

        b.HasKey("Id");

        b.HasIndex("IdAdmRole");

        b.ToTable("AdmRoleClaim");
      });

      // Code-type claims mirror the role claims: a serial Id, free claim type and value, and a
      // required IdCodeType that cascades from QspCodeType.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCodeTypeClaim", b => {
        b.Property<int>("Id")
          .ValueGeneratedOnAdd();

        b.Property<string>("ClaimType");

        b.Property<string>("ClaimValue");

        b.Property<string>("IdCodeType")
          .IsRequired();

        b.HasKey("Id");

        b.HasIndex("IdCodeType");

        b.ToTable("QspCodeTypeClaim");
      });

      // ProviderName and ProviderKey form a composite key, so each provider pair can be registered
      // once across all code types.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCodeTypeProvider", b => {
        b.Property<string>("ProviderName");

        b.Property<string>("ProviderKey");

        b.Property<string>("DisplayName");

        b.Property<string>("IdCodeType")
          .IsRequired();

        b.HasKey("ProviderName", "ProviderKey");

        b.HasIndex("IdCodeType");

        b.ToTable("QspCodeTypeProvider");
      });

      // QspCodeTypeRole is a pure join table whose composite key lets each code type and role pair
      // appear once. The separate index on IdAdmRole covers lookups from the role side.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCodeTypeRole", b => {
        b.Property<string>("IdCodeType");

        b.Property<string>("IdAdmRole");

        b.HasKey("IdCodeType", "IdAdmRole");

        b.HasIndex("IdAdmRole");

        b.ToTable("QspCodeTypeRole");
      });

      // Tokens are keyed by code type, provider and name, so each code type holds at most one
      // value per provider and name. Because IdCodeType leads that key, it already serves the
      // cascade lookups.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCodeTypeToken", b => {
        b.Property<string>("IdCodeType");

        b.Property<string>("ProviderName");

        b.Property<string>("Name");

        b.Property<string>("Value");

        b.HasKey("IdCodeType", "ProviderName", "Name");

        b.ToTable("QspCodeTypeToken");
      });

      // AdmRoleExtended takes its key and columns from AdmRole and adds two of its own. Its rows
      // carry the discriminator value AdmRoleExtended.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmRoleExtended", b => {
        b.HasBaseType("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmRole");

        b.Property<string>("Description");

        b.Property<bool>("IsSuperAdmin");

        b.ToTable("AdmRoleExtended");

        b.HasDiscriminator().HasValue("AdmRoleExtended");
      });

      // The second pass starts here. Each relationship below names entity types declared in the
      // first pass, and Cascade means deleting the principal row deletes these dependent rows in
      // the database as well.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmUser", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmTenantCustomer", "AdmTenantCustomer")
          .WithMany("AdmUsers")
          .HasForeignKey("AdmTenantCustomerId")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmUserClaim", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmUser", "AdmUser")
          .WithMany("AdmUserClaims")
          .HasForeignKey("IdAdmUser")
          .OnDelete(DeleteBehavior.Cascade);
      });

      // None of these three relationships sets a delete rule, and each foreign key is a nullable
      // int. They are therefore optional and fall under EF's default behavior for optional
      // relationships.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCodeType", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmTenant", "FkTenantNavigation")
          .WithMany("QspCodeTypes")
          .HasForeignKey("FkTenant");

        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCodeFormat", "Tenant")
          .WithMany("QspCodeTypes")
          .HasForeignKey("TenantId");

        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstReserveCodeSetting", "QspCodeTypeForReserveCodeQuestionnaireTimeSpentToReservePerc")
          .WithMany("QspCodeTypes")
          .HasForeignKey("ReserveCodeQuestionnaireTimeSpentToReservePerc");
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstResumeItem", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.TplComponent", "TplComponent")
          .WithMany("QstResumeItems")
          .HasForeignKey("IdTplComponent")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspActorType", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.EvltLanguage", "EvltLanguage")
          .WithMany("QspActorTypes")
          .HasForeignKey("IdEvltLanguage")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCountry", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.EvltLanguage", "EvltLanguage")
          .WithMany("QspCountries")
          .HasForeignKey("IdEvltLanguage")
          .OnDelete(DeleteBehavior.Cascade);
      });

      // Only the collection side, Codes, is named, so QspCode has no navigation back to its
      // questionnaire. The required foreign key still cascades.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCode", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire")
          .WithMany("Codes")
          .HasForeignKey("IdQstQuestionnaire")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.VideoGallery", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.VideoGalleryGroup")
          .WithMany("VideoGalleries")
          .HasForeignKey("IdVideoGalleryGroup")
          .OnDelete(DeleteBehavior.Cascade);
      });

      // Both sides of the join cascade: deleting a message or a tag removes only the join rows
      // that link them, never the other side.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstMessageTag", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstMessage", "QstMessage")
          .WithMany("QstMessageTags")
          .HasForeignKey("IdQstMessage")
          .OnDelete(DeleteBehavior.Cascade);

        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstTag", "QstTag")
          .WithMany("QstMessageTags")
          .HasForeignKey("IdQstTag")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.VideoFile", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.VideoGallery")
          .WithMany("VideoFiles")
          .HasForeignKey("FkIdVideoGallery")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.TplComponentLabel", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.TplComponent", "TplComponent")
          .WithMany("TplComponentLabels")
          .HasForeignKey("IdTplComponent")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmTenantCustomer", "AdmTenantCustomer")
          .WithMany("QstQuestionnaires")
          .HasForeignKey("IdAdmTenantCustomer")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstChapter", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire", "QstQuestionnaire")
          .WithMany("QstChapters")
          .HasForeignKey("IdQstQuestionnaire")
          .OnDelete(DeleteBehavior.Cascade);
      });

      // The EvltAnalysis side has no collection and no delete rule, while the QspCode side
      // cascades. A QspCode delete therefore always clears these rows.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCode_AnalysisList", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.EvltAnalysis", "EvltAnalysis")
          .WithMany()
          .HasForeignKey("AnalysisList");

        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCode", "QspCode")
          .WithMany()
          .HasForeignKey("IdQspCode")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstPageSubQspActorTypeHasOneChildOf", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspActorType", "QspActorType")
          .WithMany("QstPageSubQspActorTypeHasOneChildOf")
          .HasForeignKey("IdQspActorType")
          .OnDelete(DeleteBehavior.Cascade);

        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstPage", "QstPage")
          .WithMany("QstPageSubQspActorTypeHasOneChildOf")
          .HasForeignKey("IdQstPagesWithSubQspActorType")
          .OnDelete(DeleteBehavior.Cascade);
      });

      // Restrict makes the database refuse to delete an AdmAdministrationCode that is still
      // linked. The QspCode side cascades, so those links must be removed through their code
      // first.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCode_AdministrationCode", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmAdministrationCode", "AdmAdministrationCode")
          .WithMany("QspCode_AdministrationCodes")
          .HasForeignKey("AdministrationCode")
          .OnDelete(DeleteBehavior.Restrict);

        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCode", "QspCode")
          .WithMany("QspCode_AdministrationCodes")
          .HasForeignKey("IdQspCode")
          .OnDelete(DeleteBehavior.Cascade);
      });

      // Answers cascade from their questionnaire, which puts UserAnswer at the end of the chain
      // that starts at AdmTenantCustomer.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.UserAnswer", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire", "QstQuestionnaire")
          .WithMany("UserAnswers")
          .HasForeignKey("IdQstQuestionnaire")
          .OnDelete(DeleteBehavior.Cascade);
      });

      // WithOne with the foreign key named on QstQuestionnaireDisplay makes the display row the
      // dependent, so the questionnaire can exist without one but not the other way round.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaireDisplay", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire", "QstQuestionnaire")
          .WithOne("Display")
          .HasForeignKey("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaireDisplay", "IdQstQuestionnaire")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstDocumentOptions", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstDocument", "QstDocument")
          .WithOne("Options")
          .HasForeignKey("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstDocumentOptions", "IdQstDocument")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstDocumentDocx", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstDocument", "QstDocument")
          .WithOne("Docx")
          .HasForeignKey("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstDocumentDocx", "IdQstDocument")
          .OnDelete(DeleteBehavior.Cascade);
      });

      // Here too the dependent side is named explicitly. Together with the unique index defined
      // earlier, this keeps each document linked to at most one account-info row.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaireAccountInfo", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstDocument", "QstDocument_MoreInformationLink")
          .WithOne("QstQuestionnaireAccountInfo")
          .HasForeignKey("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaireAccountInfo", "IdQstDocument_MoreInformationLink")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire_CustomReport", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire", "QstQuestionnaire")
          .WithMany("CustomReports")
          .HasForeignKey("IdQstQuestionnaire")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaireAvailability", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire", "QstQuestionnaire")
          .WithMany("Availabilities")
          .HasForeignKey("IdQstQuestionnaire")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaireOutPut_Logic", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire_OutPut", "QstQuestionnaire_OutPut")
          .WithMany("QstQuestionnaireOutput_Logics")
          .HasForeignKey("IdQstQuestionnaireOutPut")
          .OnDelete(DeleteBehavior.Cascade);
      });

      // The empty WithMany means the questionnaire exposes no history collection, yet its history
      // rows are still deleted with it.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaireHistory", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire", "QstQuestionnaire")
          .WithMany()
          .HasForeignKey("IdQstQuestionnaire")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire_OutPut", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire", "QstQuestionnaire")
          .WithMany("QstQuestionnaireOutPut")
          .HasForeignKey("IdQstQuestionnaire")
          .OnDelete(DeleteBehavior.Cascade);
      });

      // These two cascades overlap for the same rows. PostgreSQL accepts both paths, and the row
      // is removed by whichever delete reaches it first.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstResultValue", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire", "QstQuestionnaire")
          .WithMany("QstResultValues")
          .HasForeignKey("IdQstQuestionnaire")
          .OnDelete(DeleteBehavior.Cascade);

        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire_OutPut", "QstQuestionnaire_OutPut")
          .WithMany("QstResultValues")
          .HasForeignKey("IdQstQuestionnaireOutPut")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstTranslationLabel", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire", "QstQuestionnaire")
          .WithMany("QstTranslationLabels")
          .HasForeignKey("IdQstQuestionnaire")
          .OnDelete(DeleteBehavior.Cascade);

        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.TplComponentType", "TplComponentType")
          .WithMany("QstTranslationLabels")
          .HasForeignKey("IdTplComponentType")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstComment", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmUser", "AdmUser")
          .WithMany()
          .HasForeignKey("IdAdmUser")
          .OnDelete(DeleteBehavior.Cascade);

        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.TplComponent", "TplComponent")
          .WithMany("QstComments")
          .HasForeignKey("IdTplComponent")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstBmiValue", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QstQuestionnaire", "QstQuestionnaire")
          .WithMany("QstBmiValues")
          .HasForeignKey("IdQstQuestionnaire")
          .OnDelete(DeleteBehavior.Cascade);
      });

      // Without an OnDelete call this relationship is optional, matching the nullable IdCodeType
      // defined earlier.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCodeTypeHistory", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCodeType", "QspCodeType")
          .WithMany()
          .HasForeignKey("IdCodeType");
      });

      // AdmRoleClaim is joined to the base AdmRole type, so claims can belong to plain and
      // extended roles alike.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmRoleClaim", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmRole")
          .WithMany()
          .HasForeignKey("IdAdmRole")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCodeTypeClaim", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCodeType")
          .WithMany()
          .HasForeignKey("IdCodeType")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCodeTypeProvider", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCodeType")
          .WithMany()
          .HasForeignKey("IdCodeType")
          .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCodeTypeRole", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.AdmRole")
          .WithMany()
          .HasForeignKey("IdAdmRole")
          .OnDelete(DeleteBehavior.Cascade);

        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCodeType")
          .WithMany()
          .HasForeignKey("IdCodeType")
          .OnDelete(DeleteBehavior.Cascade);
      });

      // This is the last relationship in the model. Any entity or relationship added to the
      // context later has to appear in the next migration's target model, not in this one.
      modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCodeTypeToken", b => {
        b.HasOne("Zenmeza.QuestionnaireStudioPro.Domain.Entities.QspCodeType")
          .WithMany()
          .HasForeignKey("IdCodeType")
          .OnDelete(DeleteBehavior.Cascade);
      });
      #endregion
    }
  }
}
