/*
 * Creates three SQL Server tables for the DeployDB migration: a wide settings table for cities, a
 * table that ties an optional city to a stored list of ids, and a table of exhibit rows tied to
 * competitors, holding five tagline variants and logo metadata. Up builds them in dependency
 * order, so tbl_Cities exists before tbl_COI adds a foreign key to it. The cities table also
 * references tbl_Countries and tbl_Regions, and the exhibit table references tbl_Competitors.
 * Those tables must already exist when Up runs, or creating the foreign keys fails. All three
 * tables share the same identity key and the LastModifiedOn/LastModifiedBy audit columns.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace QuestionnaireStudioPro.Migrations
{
    public partial class DeployDB : Migration
    {
        /// <summary>
        /// Runs when the migration is applied. The CreateTable calls run in the order they are
        /// written, which matters because later tables point at earlier ones.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Columns marked nullable: false declare no default, so every insert must supply them.
            // String columns with maxLength become bounded nvarchar(n). MergedBenchmarks and
            // SynonymousBenchmarks have no length and become nvarchar(max). Columns typed
            // "datetime" use SQL Server's older datetime type. SheetSubmittedDate has no type and
            // gets the provider default, datetime2, and LastModifiedOn maps to datetimeoffset. Id
            // is an identity with seed 1 and step 1, so the first row gets 1 and the next gets 2.
            migrationBuilder.CreateTable(
                name: "tbl_Cities",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CityId = table.Column<int>(nullable: true),
                    CountryId = table.Column<int>(nullable: true),
                    RegionId = table.Column<int>(nullable: true),
                    AddedBenchmark = table.Column<string>(maxLength: 30, nullable: true),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false),
                    Inactive = table.Column<bool>(nullable: false),
                    IsApproved = table.Column<bool>(nullable: false),
                    IsDataView = table.Column<bool>(nullable: false),
                    CompanyId = table.Column<int>(nullable: true),
                    CityName = table.Column<string>(maxLength: 50, nullable: false),
                    CertificateCode = table.Column<string>(maxLength: 50, nullable: false),
                    Culture = table.Column<string>(maxLength: 50, nullable: true),
                    CohortName = table.Column<string>(maxLength: 30, nullable: true),
                    Code = table.Column<string>(maxLength: 15, nullable: true),
                    DateFormat = table.Column<string>(maxLength: 30, nullable: true),
                    DCHMonthlyCost = table.Column<double>(nullable: true),
                    DisplayCity = table.Column<int>(nullable: false),
                    DisplayOrder = table.Column<int>(nullable: false),
                    DisplayState = table.Column<int>(nullable: false),
                    DontShowByDefault = table.Column<bool>(nullable: false),
                    EnableSubProcessDateForRetro = table.Column<bool>(nullable: false),
                    EnableTI = table.Column<bool>(nullable: false),
                    First100 = table.Column<int>(nullable: false),
                    Hierarchy = table.Column<int>(nullable: false),
                    IsConsultativeCompetitorData = table.Column<bool>(nullable: false),
                    IsOutpatientInstance = table.Column<bool>(nullable: false),
                    Latitude = table.Column<string>(maxLength: 20, nullable: true),
                    Longitude = table.Column<string>(maxLength: 20, nullable: true),
                    LowerType = table.Column<int>(nullable: false),
                    MarkupName = table.Column<string>(maxLength: 30, nullable: true),
                    MergedBenchmarks = table.Column<string>(nullable: true),
                    ParentCityId = table.Column<int>(nullable: true),
                    RetroSubprocessDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    SecurityCode = table.Column<string>(maxLength: 15, nullable: true),
                    SheetSubmittedDate = table.Column<DateTime>(nullable: true),
                    ShowRetrospective = table.Column<bool>(nullable: true),
                    ShowTINCentral = table.Column<bool>(nullable: false),
                    SynonymousBenchmarks = table.Column<string>(nullable: true),
                    TimeZone = table.Column<string>(maxLength: 10, nullable: true),
                    TINSubprocessDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    TPId = table.Column<int>(nullable: true),
                    TurnOffExtendedAccess = table.Column<bool>(nullable: true),
                    UserId = table.Column<string>(maxLength: 50, nullable: true),
                    QuestionCount = table.Column<int>(nullable: false),
                    AddressCity = table.Column<string>(maxLength: 30, nullable: true),
                    AddressCityAr = table.Column<string>(maxLength: 30, nullable: true),
                    AddressCityJp = table.Column<string>(maxLength: 30, nullable: true),
                    AddressCitySp = table.Column<string>(maxLength: 30, nullable: true),
                    AddressCityZn = table.Column<string>(maxLength: 30, nullable: true),
                    AddressLine1 = table.Column<string>(maxLength: 50, nullable: true),
                    AddressLine2 = table.Column<string>(maxLength: 50, nullable: true),
                    AzureStorageAccountName = table.Column<string>(maxLength: 50, nullable: true),
                    AzureStorageAccountAccessKey = table.Column<string>(maxLength: 150, nullable: true),
                    AzureStorageAccountAccessUrl = table.Column<string>(maxLength: 50, nullable: true),
                    AzureContainerName = table.Column<string>(maxLength: 50, nullable: true),
                    AzureFolderName = table.Column<string>(maxLength: 50, nullable: true),
                    PostalCode = table.Column<string>(maxLength: 10, nullable: true),
                    Telephone1 = table.Column<string>(maxLength: 50, nullable: true),
                    TelephoneCountryCode1 = table.Column<string>(maxLength: 10, nullable: true),
                    Telephone2 = table.Column<string>(maxLength: 50, nullable: true),
                    TelephoneCountryCode2 = table.Column<string>(maxLength: 10, nullable: true),
                    Fax1 = table.Column<string>(maxLength: 50, nullable: true),
                    FaxCountryCode1 = table.Column<string>(maxLength: 10, nullable: true),
                    Fax2 = table.Column<string>(maxLength: 50, nullable: true),
                    FaxCountryCode2 = table.Column<string>(maxLength: 10, nullable: true),
                    AddedByBenchmarkContent = table.Column<bool>(nullable: false),
                    AddedByPopContent = table.Column<bool>(nullable: false),
                    AddedByClinicalProtocol = table.Column<bool>(nullable: false),
                    ShowCityName = table.Column<bool>(nullable: false),
                    IsComparativeData = table.Column<bool>(nullable: false),
                    QuestionnaireReportIncludeLogo = table.Column<bool>(nullable: false),
                    QuestionnaireReportIncludeFooter = table.Column<bool>(nullable: false),
                    QuestionnaireReportFooter = table.Column<string>(maxLength: 200, nullable: true),
                    QuestionnaireReportHeader = table.Column<string>(maxLength: 200, nullable: true),
                    QuestionnaireReportIncludeHeader = table.Column<bool>(nullable: false),
                    ExhibitShowEvery = table.Column<int>(nullable: true),
                    ExhibitShowBenchmark = table.Column<int>(nullable: true),
                    ShowCityInListing = table.Column<bool>(nullable: false),
                    ShowPOLinkInPopListing = table.Column<bool>(nullable: false),
                    CommaSeparateStaffPatientCensusFTE = table.Column<bool>(nullable: false),
                    ShowExhibitName = table.Column<bool>(nullable: false),
                    ShowExhibitCode = table.Column<bool>(nullable: false),
                    ShowExhibitPageBreak = table.Column<bool>(nullable: false),
                    ShowColonInExhibitName = table.Column<bool>(nullable: false),
                    ShowExhibitNameAndCodeSeparately = table.Column<bool>(nullable: false),
                    ExhibitsFontSize = table.Column<string>(maxLength: 30, nullable: true),
                    MetricsFontSize = table.Column<string>(maxLength: 30, nullable: true),
                    FacilityInformationComments = table.Column<string>(maxLength: 3000, nullable: true),
                    StaffingMetricsComments = table.Column<string>(maxLength: 3000, nullable: true),
                    ServicesOfferedComments = table.Column<string>(maxLength: 3000, nullable: true),
                    PopulationSizeComments = table.Column<string>(maxLength: 3000, nullable: true),
                    LineOfBusinessComments = table.Column<string>(maxLength: 3000, nullable: true),
                    FinancialItemsComments = table.Column<string>(maxLength: 3000, nullable: true),
                    RevenueGrowthComments = table.Column<string>(maxLength: 3000, nullable: true),
                    MedicalStaffComments = table.Column<string>(maxLength: 3000, nullable: true),
                    LastModifiedOn = table.Column<DateTimeOffset>(nullable: false),
                    LastModifiedBy = table.Column<string>(maxLength: 50, nullable: true)
                },
                constraints: table =>
                {
                    // Id is the primary key, and every foreign key below that targets this table
                    // points at Id rather than at any of the other int id columns.
                    table.PrimaryKey("PK_tbl_Cities", x => x.Id);
                    // This is a self-reference: CityId points back at another row of this same
                    // table. CityId is nullable, so a row without such a link passes the check.
                    // Restrict means a row cannot be deleted while another row's CityId still
                    // holds its Id.
                    table.ForeignKey(
                        name: "FK_tbl_Cities_tbl_Cities_CityId",
                        column: x => x.CityId,
                        principalTable: "tbl_Cities",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // CountryId must match an existing tbl_Countries Id or be null. Deleting a
                    // country that a city still references is rejected rather than cascaded.
                    table.ForeignKey(
                        name: "FK_tbl_Cities_tbl_Countries_CountryId",
                        column: x => x.CountryId,
                        principalTable: "tbl_Countries",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Regions follow the same rule: a null RegionId is allowed, and a region in
                    // use by a city cannot be deleted.
                    table.ForeignKey(
                        name: "FK_tbl_Cities_tbl_Regions_RegionId",
                        column: x => x.RegionId,
                        principalTable: "tbl_Regions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // tbl_COI is created after tbl_Cities because its foreign key needs the cities table
            // to exist. IdsList is required and capped at 4000 characters, the longest bounded
            // nvarchar length, so longer content would need the column changed to nvarchar(max).
            migrationBuilder.CreateTable(
                name: "tbl_COI",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CityId = table.Column<int>(nullable: true),
                    IdsList = table.Column<string>(maxLength: 4000, nullable: false),
                    LastModifiedOn = table.Column<DateTimeOffset>(nullable: false),
                    LastModifiedBy = table.Column<string>(maxLength: 50, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_COI", x => x.Id);
                    // A COI row may leave CityId null, but when it is set it must name an existing
                    // city. Restrict blocks deleting a city that COI rows still reference, so
                    // those rows must be removed or repointed first. onUpdate Cascade carries a
                    // changed city Id into CityId.
                    table.ForeignKey(
                        name: "FK_tbl_COI_tbl_Cities_CityId",
                        column: x => x.CityId,
                        principalTable: "tbl_Cities",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict,
                        onUpdate: ReferentialAction.Cascade);
                });

            // CompetitorId is required, so every exhibit row belongs to exactly one competitor.
            // Nothing makes it unique, so a competitor can have several rows. LogoSize is a
            // required int, while LogoHeight, LogoWidth and LogoDateModified may be null, so code
            // reading a row must handle missing logo dimensions and dates.
            migrationBuilder.CreateTable(
                name: "tbl_CompetitorExhibit",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CompetitorId = table.Column<int>(nullable: false),
                    TaglineEn = table.Column<string>(maxLength: 100, nullable: true),
                    TaglineAr = table.Column<string>(maxLength: 100, nullable: true),
                    TaglineJp = table.Column<string>(maxLength: 100, nullable: true),
                    TaglineSp = table.Column<string>(maxLength: 100, nullable: true),
                    TaglineZn = table.Column<string>(maxLength: 100, nullable: true),
                    LogoPath = table.Column<string>(maxLength: 100, nullable: true),
                    LogoOriginalName = table.Column<string>(maxLength: 50, nullable: true),
                    LogoSize = table.Column<int>(nullable: false),
                    LogoDateModified = table.Column<DateTimeOffset>(nullable: true),
                    LogoHeight = table.Column<int>(nullable: true),
                    LogoWidth = table.Column<int>(nullable: true),
                    ShowService = table.Column<bool>(nullable: false),
                    LastModifiedOn = table.Column<DateTimeOffset>(nullable: false),
                    LastModifiedBy = table.Column<string>(maxLength: 50, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_CompetitorExhibit", x => x.Id);
                    // Unlike the other keys in this migration, deleting a competitor cascades and
                    // removes its exhibit rows with it. Changing a competitor's Id is restricted
                    // while exhibits still reference it.
                    table.ForeignKey(
                        name: "FK_tbl_CompetitorExhibit_tbl_Competitors_CompetitorId",
                        column: x => x.CompetitorId,
                        principalTable: "tbl_Competitors",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade,
                        onUpdate: ReferentialAction.Restrict);
                });
        }
    }
}
