/*
 * Turns an edition string into a LicenseLimitations object that describes what the edition
 * permits: question types, authorization types, connection types, dashboard and report components,
 * and numeric caps on questionnaires, reports, respondents, users, data sources and processed
 * rows. Create is the public entry point; it builds a method name from the edition, finds a
 * matching static builder by reflection and invokes it, falling back to the no-license builder
 * when nothing matches. The builders take no arguments, share no state and each call allocates a
 * new object with new collections. In the code shown, the builders are reached only through that
 * name lookup, so their names are part of the contract.
 */
using System.Collections.Generic;
using QuestionnaireStudioPro.Infrastructure.License;

namespace QuestionnaireStudioPro.Infrastructure.License;

/// <summary>
/// Factory for creating LicenseLimitations based on edition.
/// </summary>
public static class LicenseLimitationsFactory
{
    /// <summary>
    /// Creates LicenseLimitations for the specified edition.
    /// </summary>
    /// <param name="edition">The license edition.</param>
    /// <returns>LicenseLimitations configured for the edition.</returns>
    public static LicenseLimitations Create(string edition)
    {
        // The lookup key is plain concatenation, so matching is exact and case-sensitive. "Go"
        // gives CreateGoLicense and "Enterprise" gives CreateEnterpriseLicense, but "go" gives
        // CreategoLicense, which exists nowhere and falls through to the no-license set. A null or
        // empty edition concatenates to CreateLicense, which also matches nothing. Whitespace is
        // not trimmed, so " Go" misses as well. Passing "No" reaches CreateNoLicense directly,
        // through the same path the fallback uses. Adding an edition needs only a new
        // parameterless static method in this class whose name follows the same Create, edition,
        // License pattern.
        var methodName = "Create" + edition + "License";
        // The search covers public and non-public static methods declared on this class; instance
        // methods are excluded. NonPublic matters because every builder below is private. Without
        // it, the lookup would return null for every edition, the fallback lookup would also
        // return null, and the Invoke call below would throw a NullReferenceException. GetMethod
        // by name alone throws AmbiguousMatchException when overloads share a name, so each
        // builder name must stay unique here. Renaming a builder, for example to CreateGoEdition,
        // still builds, but that edition would then be routed to the no-license set.
        var method = typeof(LicenseLimitationsFactory).GetMethod(methodName, 
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        
        // A null result means no builder matches the computed name. Instead of throwing for an
        // unknown edition, the factory returns the no-license set, whose question type list is
        // empty and whose caps are zero apart from registered users. Callers cannot tell from the
        // result alone whether their string was recognised, because an unknown name and the
        // literal "No" produce equal objects. To detect that case, compare the returned Edition
        // with the edition that was expected.
        if (method == null)
        {
            // The fallback lookup uses the same binding flags as the first search, but its name is
            // a literal. If CreateNoLicense were renamed, turned into an instance method or given
            // an overload, method would stay null or the lookup would throw. Recognised editions
            // would keep working, so the break would only show when an unknown string arrives and
            // the null-forgiving Invoke below throws. The fallback builder must also stay
            // parameterless, for the same reason as the other builders.
            method = typeof(LicenseLimitationsFactory).GetMethod("CreateNoLicense", 
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        }
        
        // Invoke is given null as its target because every builder is static, and null as its
        // argument array because every builder is parameterless. A builder that took a parameter
        // would make this call throw TargetParameterCountException. An exception raised inside a
        // builder reaches the caller wrapped in a TargetInvocationException, not as itself. The
        // cast requires the builder to return LicenseLimitations; any other return type fails with
        // InvalidCastException. The two null-forgiving operators affect only nullable analysis and
        // add no runtime check.
        return (LicenseLimitations)method!.Invoke(null, null)!;
    }
    
    /// <summary>
    /// Builds the set returned for the literal edition "No" and for every edition string that
    /// matches no builder. Every numeric cap here is zero except MaxRegisteredUsersCount, which is
    /// long.MaxValue, so this set leaves no headroom for questionnaires, reports, respondents, data
    /// sources or processed rows: a count of 0 already equals its limit of 0. The question type
    /// list is empty rather than null, so callers can enumerate or search it without a null check.
    /// UserAccounts is the only authorization type, and CanCreateRoles is false.
    /// </summary>
    private static LicenseLimitations CreateNoLicense()
    {
        // ZenmezaLink, AvailableConnectionTypes, the component sets and DisabledResourcesMaps are
        // not assigned here. They keep whatever defaults LicenseLimitations gives them, so code
        // reading this set must cope with those defaults rather than with populated lists.
        return new LicenseLimitations
        {
            Edition = LicenseEdition.NoLicense,
            QuestionnaireQuestionTypes = new List<string>(),
            AuthorizationTypes = new List<string> { AuthorizationTypes.UserAccounts },
            MaxActiveQuestionnaires = 0,
            CanCreateRoles = false,
            ReportsPerUserCount = 0,
            MaxPassingRespondentsCount = 0,
            MaxRegisteredUsersCount = long.MaxValue,
            ReportDataSourcesCount = 0,
            MaxDataSourceProcessedRowsCount = 0
        };
    }
    
    /// <summary>
    /// Builds the Go edition, which pairs low caps with wide feature lists. Its caps are 15 active
    /// questionnaires, 20 reports per user, 20 respondents, 7 registered users, 3 report data
    /// sources and 30,000 processed rows. Its question types, dashboard components and report
    /// components are the same lists as Enterprise and Ultimate. That includes DaDataInput,
    /// Spreadsheet, the pivot table, web content, panel and button elements, the signature
    /// components and StiBarCode. Its ten connection types match Standard entry for entry.
    /// UserAccounts is the only authorization type, roles cannot be created, and
    /// DisabledResourcesMaps is true.
    /// </summary>
    private static LicenseLimitations CreateGoLicense()
    {
        // Question types, authorization types and connection types are Lists, which keep the
        // written order and accept duplicate entries. The dashboard and report component
        // collections are HashSets, which collapse duplicate names, give constant-time membership
        // tests and promise no enumeration order. Each call allocates all of these anew, so one
        // caller adding an entry does not change the limits another caller holds. The
        // MaxRegisteredUsersCount of 7 is the only finite user cap in this class; every other
        // builder, including the no-license one, sets long.MaxValue.
        return new LicenseLimitations
        {
            QuestionnaireQuestionTypes = new List<string>
            {
                QuestionnaireQuestionTypes.Textblock,
                QuestionnaireQuestionTypes.Input,
                QuestionnaireQuestionTypes.AutoComplete,
                QuestionnaireQuestionTypes.Dropdown,
                QuestionnaireQuestionTypes.Date,
                QuestionnaireQuestionTypes.Multy,
                QuestionnaireQuestionTypes.Single,
                QuestionnaireQuestionTypes.Rating,
                QuestionnaireQuestionTypes.File,
                QuestionnaireQuestionTypes.NPS,
                QuestionnaireQuestionTypes.Table,
                QuestionnaireQuestionTypes.Scale,
                QuestionnaireQuestionTypes.ScaleTwoSlide,
                QuestionnaireQuestionTypes.Extended,
                QuestionnaireQuestionTypes.Matrix,
                QuestionnaireQuestionTypes.DaDataInput,
                QuestionnaireQuestionTypes.Spreadsheet
            },
            Edition = LicenseEdition.Go,
            AuthorizationTypes = new List<string> { AuthorizationTypes.UserAccounts },
            MaxActiveQuestionnaires = 15,
            CanCreateRoles = false,
            ReportsPerUserCount = 20,
            MaxPassingRespondentsCount = 20,
            MaxRegisteredUsersCount = 7,
            ZenmezaLink = @"https://docs.example/editions/go",
            AvailableConnectionTypes = new List<string>
            {
                StimulsoftConnectionTypes.StiCsvDatabase,
                StimulsoftConnectionTypes.StiDBaseDatabase,
                StimulsoftConnectionTypes.StiExcelDatabase,
                StimulsoftConnectionTypes.StiGisDatabase,
                StimulsoftConnectionTypes.StiJsonDatabase,
                StimulsoftConnectionTypes.StiXmlDatabase,
                StimulsoftConnectionTypes.StiSqlDatabase,
                StimulsoftConnectionTypes.StiMySqlDatabase,
                StimulsoftConnectionTypes.StiPostgreSQLDatabase,
                StimulsoftConnectionTypes.ZenmezaNocoDatabase
            },
            AvailableDashboardComponents = new HashSet<string>
            {
                StimulsoftDashboardComponents.StiTableElement,
                StimulsoftDashboardComponents.StiImageElement,
                StimulsoftDashboardComponents.StiTextElement,
                StimulsoftDashboardComponents.StiChartElement,
                StimulsoftDashboardComponents.StiIndicatorElement,
                StimulsoftDashboardComponents.StiOnlineMapElement,
                StimulsoftDashboardComponents.StiRegionMapElement,
                StimulsoftDashboardComponents.InfographicStiRegionMapElement,
                StimulsoftDashboardComponents.StiShapeElement,
                StimulsoftDashboardComponents.StiComboBoxElement,
                StimulsoftDashboardComponents.StiDatePickerElement,
                StimulsoftDashboardComponents.StiTreeViewElement,
                StimulsoftDashboardComponents.StiTreeViewBoxElement,
                StimulsoftDashboardComponents.StiNumberBoxElement,
                StimulsoftDashboardComponents.StiCardsElement,
                StimulsoftDashboardComponents.StiGaugeElement,
                StimulsoftDashboardComponents.StiProgressElement,
                StimulsoftDashboardComponents.StiPivotTableElement,
                StimulsoftDashboardComponents.StiWebContentElement,
                StimulsoftDashboardComponents.StiPanelElement,
                StimulsoftDashboardComponents.StiButtonElement,
                StimulsoftDashboardComponents.StiListBoxElement
            },
            DisabledResourcesMaps = true,
            AvailableReportComponents = new HashSet<string>
            {
                StimulsoftReportComponents.StiTableOfContents,
                StimulsoftReportComponents.StiOverlayBand,
                StimulsoftReportComponents.StiEmptyBand,
                StimulsoftReportComponents.StiChildBand,
                StimulsoftReportComponents.StiHierarchicalBand,
                StimulsoftReportComponents.StiDataBand,
                StimulsoftReportComponents.StiColumnFooterBand,
                StimulsoftReportComponents.StiColumnHeaderBand,
                StimulsoftReportComponents.StiFooterBand,
                StimulsoftReportComponents.StiHeaderBand,
                StimulsoftReportComponents.StiGroupFooterBand,
                StimulsoftReportComponents.StiGroupHeaderBand,
                StimulsoftReportComponents.StiPageFooterBand,
                StimulsoftReportComponents.StiPageHeaderBand,
                StimulsoftReportComponents.StiReportSummaryBand,
                StimulsoftReportComponents.StiReportTitleBand,
                StimulsoftReportComponents.StiMathFormula,
                StimulsoftReportComponents.StiSparkline,
                StimulsoftReportComponents.StiCrossTab,
                StimulsoftReportComponents.StiCross,
                StimulsoftReportComponents.StiTable,
                StimulsoftReportComponents.StiZipCode,
                StimulsoftReportComponents.StiSubReport,
                StimulsoftReportComponents.StiCheckBox,
                StimulsoftReportComponents.StiClone,
                StimulsoftReportComponents.StiPanel,
                StimulsoftReportComponents.StiImage,
                StimulsoftReportComponents.StiRichText,
                StimulsoftReportComponents.StiTextInCells,
                StimulsoftReportComponents.StiText,
                StimulsoftReportComponents.StiShape,
                StimulsoftReportComponents.StiRoundedRectanglePrimitive,
                StimulsoftReportComponents.StiRectanglePrimitive,
                StimulsoftReportComponents.StiVerticalLinePrimitive,
                StimulsoftReportComponents.StiHorizontalLinePrimitive,
                StimulsoftReportComponents.InfographicStiChart,
                StimulsoftReportComponents.StiMap,
                StimulsoftReportComponents.InfographicStiMap,
                StimulsoftReportComponents.InfographicStiGauge,
                StimulsoftReportComponents.StiElectronicSignature,
                StimulsoftReportComponents.StiPdfDigitalSignature,
                StimulsoftReportComponents.StiPdfDigitalSignatureElement,
                StimulsoftReportComponents.StiBarCode
            },
            ReportDataSourcesCount = 3,
            MaxDataSourceProcessedRowsCount = 30000
        };
    }
    
    /// <summary>
    /// Builds the Standard edition. Compared with Go, it raises the caps to 30 active
    /// questionnaires, 100 reports per user and 400 respondents, and lifts registered users to
    /// long.MaxValue. It keeps 3 data sources and 30,000 processed rows. Its feature lists are
    /// narrower than Go's. It has only nine question types, ending at File. It has no Cards, Gauge,
    /// Progress, PivotTable, WebContent, Panel or Button dashboard elements. It lacks
    /// StiMathFormula, StiSparkline, StiCrossTab, StiCross, StiPanel, InfographicStiGauge, the
    /// three signature components and StiBarCode.
    /// </summary>
    private static LicenseLimitations CreateStandardLicense()
    {
        // As in every builder, Edition is set explicitly inside the initializer, so this object
        // reports Standard on its own; Create does not store the incoming string anywhere.
        // Question types and connection types are Lists rather than sets. Adding a name that is
        // already present therefore creates a second entry instead of being ignored, so check for
        // an existing entry before appending. A new dashboard or report component goes into the
        // matching HashSet, where a repeated name is dropped silently.
        return new LicenseLimitations
        {
            QuestionnaireQuestionTypes = new List<string>
            {
                QuestionnaireQuestionTypes.Textblock,
                QuestionnaireQuestionTypes.Input,
                QuestionnaireQuestionTypes.AutoComplete,
                QuestionnaireQuestionTypes.Dropdown,
                QuestionnaireQuestionTypes.Date,
                QuestionnaireQuestionTypes.Multy,
                QuestionnaireQuestionTypes.Single,
                QuestionnaireQuestionTypes.Rating,
                QuestionnaireQuestionTypes.File
            },
            Edition = LicenseEdition.Standard,
            AuthorizationTypes = new List<string> { AuthorizationTypes.UserAccounts },
            MaxActiveQuestionnaires = 30,
            CanCreateRoles = false,
            ReportsPerUserCount = 100,
            MaxPassingRespondentsCount = 400,
            MaxRegisteredUsersCount = long.MaxValue,
            ZenmezaLink = @"https://docs.example/editions/standard",
            AvailableConnectionTypes = new List<string>
            {
                StimulsoftConnectionTypes.StiCsvDatabase,
                StimulsoftConnectionTypes.StiDBaseDatabase,
                StimulsoftConnectionTypes.StiExcelDatabase,
                StimulsoftConnectionTypes.StiGisDatabase,
                StimulsoftConnectionTypes.StiJsonDatabase,
                StimulsoftConnectionTypes.StiXmlDatabase,
                StimulsoftConnectionTypes.StiSqlDatabase,
                StimulsoftConnectionTypes.StiMySqlDatabase,
                StimulsoftConnectionTypes.StiPostgreSQLDatabase,
                StimulsoftConnectionTypes.ZenmezaNocoDatabase
            },
            AvailableDashboardComponents = new HashSet<string>
            {
                StimulsoftDashboardComponents.StiTableElement,
                StimulsoftDashboardComponents.StiImageElement,
                StimulsoftDashboardComponents.StiTextElement,
                StimulsoftDashboardComponents.StiChartElement,
                StimulsoftDashboardComponents.StiIndicatorElement,
                StimulsoftDashboardComponents.StiOnlineMapElement,
                StimulsoftDashboardComponents.StiRegionMapElement,
                StimulsoftDashboardComponents.InfographicStiRegionMapElement,
                StimulsoftDashboardComponents.StiShapeElement,
                StimulsoftDashboardComponents.StiComboBoxElement,
                StimulsoftDashboardComponents.StiDatePickerElement,
                StimulsoftDashboardComponents.StiTreeViewElement,
                StimulsoftDashboardComponents.StiTreeViewBoxElement,
                StimulsoftDashboardComponents.StiNumberBoxElement,
                StimulsoftDashboardComponents.StiListBoxElement
            },
            DisabledResourcesMaps = true,
            AvailableReportComponents = new HashSet<string>
            {
                StimulsoftReportComponents.StiTableOfContents,
                StimulsoftReportComponents.StiOverlayBand,
                StimulsoftReportComponents.StiEmptyBand,
                StimulsoftReportComponents.StiChildBand,
                StimulsoftReportComponents.StiHierarchicalBand,
                StimulsoftReportComponents.StiDataBand,
                StimulsoftReportComponents.StiColumnFooterBand,
                StimulsoftReportComponents.StiColumnHeaderBand,
                StimulsoftReportComponents.StiFooterBand,
                StimulsoftReportComponents.StiHeaderBand,
                StimulsoftReportComponents.StiGroupFooterBand,
                StimulsoftReportComponents.StiGroupHeaderBand,
                StimulsoftReportComponents.StiPageFooterBand,
                StimulsoftReportComponents.StiPageHeaderBand,
                StimulsoftReportComponents.StiReportSummaryBand,
                StimulsoftReportComponents.StiReportTitleBand,
                StimulsoftReportComponents.StiTable,
                StimulsoftReportComponents.StiZipCode,
                StimulsoftReportComponents.StiSubReport,
                StimulsoftReportComponents.StiCheckBox,
                StimulsoftReportComponents.StiClone,
                StimulsoftReportComponents.StiImage,
                StimulsoftReportComponents.StiRichText,
                StimulsoftReportComponents.StiTextInCells,
                StimulsoftReportComponents.StiText,
                StimulsoftReportComponents.StiShape,
                StimulsoftReportComponents.StiRoundedRectanglePrimitive,
                StimulsoftReportComponents.StiRectanglePrimitive,
                StimulsoftReportComponents.StiVerticalLinePrimitive,
                StimulsoftReportComponents.StiHorizontalLinePrimitive,
                StimulsoftReportComponents.InfographicStiChart,
                StimulsoftReportComponents.StiMap,
                StimulsoftReportComponents.InfographicStiMap
            },
            ReportDataSourcesCount = 3,
            MaxDataSourceProcessedRowsCount = 30000
        };
    }
    
    /// <summary>
    /// Builds the Professional edition. Its caps are 300 active questionnaires, 200 reports per
    /// user, 2,000 respondents, 10 report data sources and 1,000,000 processed rows, with
    /// registered users at long.MaxValue. Professional, Enterprise and Ultimate are the builders
    /// that set CanCreateRoles true and DisabledResourcesMaps false. Professional adds Services,
    /// Callback, SMS and Email to UserAccounts authorization. Its fifteen question types stop at
    /// Matrix, leaving out DaDataInput and Spreadsheet, which Go allows. Its dashboard set adds
    /// Cards, Gauge and Progress to Standard's but still lacks PivotTable, WebContent, Panel and
    /// Button.
    /// </summary>
    private static LicenseLimitations CreateProfessionalLicense()
    {
        // The connection list puts the ten entries shared with Go and Standard in a different
        // order. It adds StiGoogleSheetsDatabase and the twenty-eight entries from
        // StiOracleDatabase through StiCrossTabAdapterService. Only StiMongoDbDatabase and
        // StiClickHouseDatabase separate it from Enterprise. The report component set adds
        // StiMathFormula, StiSparkline and InfographicStiGauge to Standard's set. It still omits
        // StiCrossTab, StiCross, StiPanel, the three signature components and StiBarCode, all of
        // which Go includes.
        return new LicenseLimitations
        {
            QuestionnaireQuestionTypes = new List<string>
            {
                QuestionnaireQuestionTypes.Textblock,
                QuestionnaireQuestionTypes.Input,
                QuestionnaireQuestionTypes.AutoComplete,
                QuestionnaireQuestionTypes.Dropdown,
                QuestionnaireQuestionTypes.Date,
                QuestionnaireQuestionTypes.Multy,
                QuestionnaireQuestionTypes.Single,
                QuestionnaireQuestionTypes.Rating,
                QuestionnaireQuestionTypes.File,
                QuestionnaireQuestionTypes.NPS,
                QuestionnaireQuestionTypes.Table,
                QuestionnaireQuestionTypes.Scale,
                QuestionnaireQuestionTypes.ScaleTwoSlide,
                QuestionnaireQuestionTypes.Extended,
                QuestionnaireQuestionTypes.Matrix
            },
            Edition = LicenseEdition.Professional,
            MaxActiveQuestionnaires = 300,
            CanCreateRoles = true,
            ReportsPerUserCount = 200,
            MaxPassingRespondentsCount = 2000,
            MaxRegisteredUsersCount = long.MaxValue,
            AuthorizationTypes = new List<string>
            {
                AuthorizationTypes.UserAccounts,
                AuthorizationTypes.Services,
                AuthorizationTypes.Callback,
                AuthorizationTypes.SMS,
                AuthorizationTypes.Email
            },
            AvailableConnectionTypes = new List<string>
            {
                StimulsoftConnectionTypes.StiGoogleSheetsDatabase,
                StimulsoftConnectionTypes.StiExcelDatabase,
                StimulsoftConnectionTypes.StiPostgreSQLDatabase,
                StimulsoftConnectionTypes.ZenmezaNocoDatabase,
                StimulsoftConnectionTypes.StiCsvDatabase,
                StimulsoftConnectionTypes.StiDBaseDatabase,
                StimulsoftConnectionTypes.StiGisDatabase,
                StimulsoftConnectionTypes.StiJsonDatabase,
                StimulsoftConnectionTypes.StiXmlDatabase,
                StimulsoftConnectionTypes.StiSqlDatabase,
                StimulsoftConnectionTypes.StiMySqlDatabase,
                StimulsoftConnectionTypes.StiOracleDatabase,
                StimulsoftConnectionTypes.StiOdbcDatabase,
                StimulsoftConnectionTypes.StiOleDbDatabase,
                StimulsoftConnectionTypes.StiMSAccessDatabase,
                StimulsoftConnectionTypes.StiFirebirdDatabase,
                StimulsoftConnectionTypes.StiSqlCeDatabase,
                StimulsoftConnectionTypes.StiSQLiteDatabase,
                StimulsoftConnectionTypes.StiSybaseDatabase,
                StimulsoftConnectionTypes.StiSybaseAdsDatabase,
                StimulsoftConnectionTypes.StiMariaDbDatabase,
                StimulsoftConnectionTypes.StiMsAnalysisServicesDatabase,
                StimulsoftConnectionTypes.StiAzureBlobStorageDatabase,
                StimulsoftConnectionTypes.StiAzureSqlDatabase,
                StimulsoftConnectionTypes.StiAzureTableStorageDatabase,
                StimulsoftConnectionTypes.StiCosmosDbDatabase,
                StimulsoftConnectionTypes.StiBigQueryDatabase,
                StimulsoftConnectionTypes.StiFirebaseDatabase,
                StimulsoftConnectionTypes.StiGoogleAnalyticsDatabase,
                StimulsoftConnectionTypes.StiDataWorldDatabase,
                StimulsoftConnectionTypes.StiGraphQLDatabase,
                StimulsoftConnectionTypes.ZenmezaHttpDatabase,
                StimulsoftConnectionTypes.StiODataDatabase,
                StimulsoftConnectionTypes.StiBusinessObjectAdapterService,
                StimulsoftConnectionTypes.StiDataTableAdapterService,
                StimulsoftConnectionTypes.StiDataViewAdapterService,
                StimulsoftConnectionTypes.StiUserAdapterService,
                StimulsoftConnectionTypes.StiVirtualAdapterService,
                StimulsoftConnectionTypes.StiCrossTabAdapterService
            },
            ZenmezaLink = @"https://docs.example/editions/professional",
            AvailableDashboardComponents = new HashSet<string>
            {
                StimulsoftDashboardComponents.StiTableElement,
                StimulsoftDashboardComponents.StiImageElement,
                StimulsoftDashboardComponents.StiTextElement,
                StimulsoftDashboardComponents.StiChartElement,
                StimulsoftDashboardComponents.StiIndicatorElement,
                StimulsoftDashboardComponents.StiOnlineMapElement,
                StimulsoftDashboardComponents.StiRegionMapElement,
                StimulsoftDashboardComponents.InfographicStiRegionMapElement,
                StimulsoftDashboardComponents.StiShapeElement,
                StimulsoftDashboardComponents.StiComboBoxElement,
                StimulsoftDashboardComponents.StiDatePickerElement,
                StimulsoftDashboardComponents.StiTreeViewElement,
                StimulsoftDashboardComponents.StiTreeViewBoxElement,
                StimulsoftDashboardComponents.StiNumberBoxElement,
                StimulsoftDashboardComponents.StiCardsElement,
                StimulsoftDashboardComponents.StiGaugeElement,
                StimulsoftDashboardComponents.StiProgressElement,
                StimulsoftDashboardComponents.StiListBoxElement
            },
            DisabledResourcesMaps = false,
            AvailableReportComponents = new HashSet<string>
            {
                StimulsoftReportComponents.StiTableOfContents,
                StimulsoftReportComponents.StiOverlayBand,
                StimulsoftReportComponents.StiEmptyBand,
                StimulsoftReportComponents.StiChildBand,
                StimulsoftReportComponents.StiHierarchicalBand,
                StimulsoftReportComponents.StiDataBand,
                StimulsoftReportComponents.StiColumnFooterBand,
                StimulsoftReportComponents.StiColumnHeaderBand,
                StimulsoftReportComponents.StiFooterBand,
                StimulsoftReportComponents.StiHeaderBand,
                StimulsoftReportComponents.StiGroupFooterBand,
                StimulsoftReportComponents.StiGroupHeaderBand,
                StimulsoftReportComponents.StiPageFooterBand,
                StimulsoftReportComponents.StiPageHeaderBand,
                StimulsoftReportComponents.StiReportSummaryBand,
                StimulsoftReportComponents.StiReportTitleBand,
                StimulsoftReportComponents.StiMathFormula,
                StimulsoftReportComponents.StiSparkline,
                StimulsoftReportComponents.StiTable,
                StimulsoftReportComponents.StiZipCode,
                StimulsoftReportComponents.StiSubReport,
                StimulsoftReportComponents.StiCheckBox,
                StimulsoftReportComponents.StiClone,
                StimulsoftReportComponents.StiImage,
                StimulsoftReportComponents.StiRichText,
                StimulsoftReportComponents.StiTextInCells,
                StimulsoftReportComponents.StiText,
                StimulsoftReportComponents.StiShape,
                StimulsoftReportComponents.StiRoundedRectanglePrimitive,
                StimulsoftReportComponents.StiRectanglePrimitive,
                StimulsoftReportComponents.StiVerticalLinePrimitive,
                StimulsoftReportComponents.StiHorizontalLinePrimitive,
                StimulsoftReportComponents.InfographicStiChart,
                StimulsoftReportComponents.StiMap,
                StimulsoftReportComponents.InfographicStiMap,
                StimulsoftReportComponents.InfographicStiGauge
            },
            ReportDataSourcesCount = 10,
            MaxDataSourceProcessedRowsCount = 1000000
        };
    }
    
    /// <summary>
    /// Builds the Enterprise edition. Its questionnaire, reports-per-user, registered-user and
    /// data-source caps are long.MaxValue, 9,223,372,036,854,775,807, which makes them effectively
    /// unbounded. Respondents stay at 4,000, and processed rows are set to int.MaxValue,
    /// 2,147,483,647. Enterprise and Ultimate are the only sets that include ActiveDirectory
    /// authorization. Its connection list adds StiMongoDbDatabase and StiClickHouseDatabase to
    /// Professional's. Its question types, dashboard components and report components are the full
    /// lists also given to Go and Ultimate.
    /// </summary>
    private static LicenseLimitations CreateEnterpriseLicense()
    {
        // This builder assigns the numeric limits first and the lists after, unlike the others. An
        // object initializer assigns each property by name, though, so the order does not change
        // which value each property ends up with. Respondents are the one cap here not set to a
        // MaxValue: 4,000, double Professional's 2,000. Take care with arithmetic on the MaxValue
        // caps. In an unchecked context, ReportsPerUserCount + 1 wraps from long.MaxValue to
        // long.MinValue, which would turn an unbounded limit into a negative one.
        return new LicenseLimitations
        {
            Edition = LicenseEdition.Enterprise,
            MaxActiveQuestionnaires = long.MaxValue,
            CanCreateRoles = true,
            ReportsPerUserCount = long.MaxValue,
            MaxPassingRespondentsCount = 4000,
            QuestionnaireQuestionTypes = new List<string>
            {
                QuestionnaireQuestionTypes.Textblock,
                QuestionnaireQuestionTypes.Input,
                QuestionnaireQuestionTypes.AutoComplete,
                QuestionnaireQuestionTypes.Dropdown,
                QuestionnaireQuestionTypes.Date,
                QuestionnaireQuestionTypes.Multy,
                QuestionnaireQuestionTypes.Single,
                QuestionnaireQuestionTypes.Rating,
                QuestionnaireQuestionTypes.File,
                QuestionnaireQuestionTypes.NPS,
                QuestionnaireQuestionTypes.Table,
                QuestionnaireQuestionTypes.Scale,
                QuestionnaireQuestionTypes.ScaleTwoSlide,
                QuestionnaireQuestionTypes.Extended,
                QuestionnaireQuestionTypes.Matrix,
                QuestionnaireQuestionTypes.DaDataInput,
                QuestionnaireQuestionTypes.Spreadsheet
            },
            AvailableConnectionTypes = new List<string>
            {
                StimulsoftConnectionTypes.StiGoogleSheetsDatabase,
                StimulsoftConnectionTypes.StiMongoDbDatabase,
                StimulsoftConnectionTypes.StiExcelDatabase,
                StimulsoftConnectionTypes.StiPostgreSQLDatabase,
                StimulsoftConnectionTypes.ZenmezaNocoDatabase,
                StimulsoftConnectionTypes.StiCsvDatabase,
                StimulsoftConnectionTypes.StiDBaseDatabase,
                StimulsoftConnectionTypes.StiGisDatabase,
                StimulsoftConnectionTypes.StiJsonDatabase,
                StimulsoftConnectionTypes.StiXmlDatabase,
                StimulsoftConnectionTypes.StiSqlDatabase,
                StimulsoftConnectionTypes.StiMySqlDatabase,
                StimulsoftConnectionTypes.StiOracleDatabase,
                StimulsoftConnectionTypes.StiOdbcDatabase,
                StimulsoftConnectionTypes.StiOleDbDatabase,
                StimulsoftConnectionTypes.StiMSAccessDatabase,
                StimulsoftConnectionTypes.StiFirebirdDatabase,
                StimulsoftConnectionTypes.StiSqlCeDatabase,
                StimulsoftConnectionTypes.StiSQLiteDatabase,
                StimulsoftConnectionTypes.StiSybaseDatabase,
                StimulsoftConnectionTypes.StiSybaseAdsDatabase,
                StimulsoftConnectionTypes.StiMariaDbDatabase,
                StimulsoftConnectionTypes.StiClickHouseDatabase,
                StimulsoftConnectionTypes.StiMsAnalysisServicesDatabase,
                StimulsoftConnectionTypes.StiAzureBlobStorageDatabase,
                StimulsoftConnectionTypes.StiAzureSqlDatabase,
                StimulsoftConnectionTypes.StiAzureTableStorageDatabase,
                StimulsoftConnectionTypes.StiCosmosDbDatabase,
                StimulsoftConnectionTypes.StiBigQueryDatabase,
                StimulsoftConnectionTypes.StiFirebaseDatabase,
                StimulsoftConnectionTypes.StiGoogleAnalyticsDatabase,
                StimulsoftConnectionTypes.StiDataWorldDatabase,
                StimulsoftConnectionTypes.StiGraphQLDatabase,
                StimulsoftConnectionTypes.ZenmezaHttpDatabase,
                StimulsoftConnectionTypes.StiODataDatabase,
                StimulsoftConnectionTypes.StiBusinessObjectAdapterService,
                StimulsoftConnectionTypes.StiDataTableAdapterService,
                StimulsoftConnectionTypes.StiDataViewAdapterService,
                StimulsoftConnectionTypes.StiUserAdapterService,
                StimulsoftConnectionTypes.StiVirtualAdapterService,
                StimulsoftConnectionTypes.StiCrossTabAdapterService
            },
            MaxRegisteredUsersCount = long.MaxValue,
            AuthorizationTypes = new List<string>
            {
                AuthorizationTypes.UserAccounts,
                AuthorizationTypes.Services,
                AuthorizationTypes.Callback,
                AuthorizationTypes.SMS,
                AuthorizationTypes.Email,
                AuthorizationTypes.ActiveDirectory
            },
            ZenmezaLink = @"https://docs.example/editions/enterprise",
            AvailableDashboardComponents = new HashSet<string>
            {
                StimulsoftDashboardComponents.StiTableElement,
                StimulsoftDashboardComponents.StiImageElement,
                StimulsoftDashboardComponents.StiTextElement,
                StimulsoftDashboardComponents.StiChartElement,
                StimulsoftDashboardComponents.StiIndicatorElement,
                StimulsoftDashboardComponents.StiOnlineMapElement,
                StimulsoftDashboardComponents.StiRegionMapElement,
                StimulsoftDashboardComponents.InfographicStiRegionMapElement,
                StimulsoftDashboardComponents.StiShapeElement,
                StimulsoftDashboardComponents.StiComboBoxElement,
                StimulsoftDashboardComponents.StiDatePickerElement,
                StimulsoftDashboardComponents.StiTreeViewElement,
                StimulsoftDashboardComponents.StiTreeViewBoxElement,
                StimulsoftDashboardComponents.StiNumberBoxElement,
                StimulsoftDashboardComponents.StiCardsElement,
                StimulsoftDashboardComponents.StiGaugeElement,
                StimulsoftDashboardComponents.StiProgressElement,
                StimulsoftDashboardComponents.StiPivotTableElement,
                StimulsoftDashboardComponents.StiWebContentElement,
                StimulsoftDashboardComponents.StiPanelElement,
                StimulsoftDashboardComponents.StiButtonElement,
                StimulsoftDashboardComponents.StiListBoxElement
            },
            DisabledResourcesMaps = false,
            AvailableReportComponents = new HashSet<string>
            {
                StimulsoftReportComponents.StiTableOfContents,
                StimulsoftReportComponents.StiOverlayBand,
                StimulsoftReportComponents.StiEmptyBand,
                StimulsoftReportComponents.StiChildBand,
                StimulsoftReportComponents.StiHierarchicalBand,
                StimulsoftReportComponents.StiDataBand,
                StimulsoftReportComponents.StiColumnFooterBand,
                StimulsoftReportComponents.StiColumnHeaderBand,
                StimulsoftReportComponents.StiFooterBand,
                StimulsoftReportComponents.StiHeaderBand,
                StimulsoftReportComponents.StiGroupFooterBand,
                StimulsoftReportComponents.StiGroupHeaderBand,
                StimulsoftReportComponents.StiPageFooterBand,
                StimulsoftReportComponents.StiPageHeaderBand,
                StimulsoftReportComponents.StiReportSummaryBand,
                StimulsoftReportComponents.StiReportTitleBand,
                StimulsoftReportComponents.StiMathFormula,
                StimulsoftReportComponents.StiSparkline,
                StimulsoftReportComponents.StiCrossTab,
                StimulsoftReportComponents.StiCross,
                StimulsoftReportComponents.StiTable,
                StimulsoftReportComponents.StiZipCode,
                StimulsoftReportComponents.StiSubReport,
                StimulsoftReportComponents.StiCheckBox,
                StimulsoftReportComponents.StiClone,
                StimulsoftReportComponents.StiPanel,
                StimulsoftReportComponents.StiImage,
                StimulsoftReportComponents.StiRichText,
                StimulsoftReportComponents.StiTextInCells,
                StimulsoftReportComponents.StiText,
                StimulsoftReportComponents.StiShape,
                StimulsoftReportComponents.StiRoundedRectanglePrimitive,
                StimulsoftReportComponents.StiRectanglePrimitive,
                StimulsoftReportComponents.StiVerticalLinePrimitive,
                StimulsoftReportComponents.StiHorizontalLinePrimitive,
                StimulsoftReportComponents.InfographicStiChart,
                StimulsoftReportComponents.StiMap,
                StimulsoftReportComponents.InfographicStiMap,
                StimulsoftReportComponents.InfographicStiGauge,
                StimulsoftReportComponents.StiElectronicSignature,
                StimulsoftReportComponents.StiPdfDigitalSignature,
                StimulsoftReportComponents.StiPdfDigitalSignatureElement,
                StimulsoftReportComponents.StiBarCode
            },
            ReportDataSourcesCount = long.MaxValue,
            MaxDataSourceProcessedRowsCount = int.MaxValue
        };
    }
    
    /// <summary>
    /// Builds the Ultimate edition. Its content matches Enterprise entry for entry: the same
    /// numeric caps, including 4,000 respondents and int.MaxValue processed rows. It has the same
    /// six authorization types, the same question type, connection, dashboard and report lists in
    /// the same order, and the same CanCreateRoles and DisabledResourcesMaps flags. Only Edition,
    /// set to Ultimate, and the link value differ. Code that must tell the two editions apart has
    /// to read Edition, because comparing any limit or list will not distinguish them.
    /// </summary>
    private static LicenseLimitations CreateUltimateLicense()
    {
        // Each builder writes its own literal collections instead of sharing one definition. A
        // change meant for both Enterprise and Ultimate must therefore be made in both places;
        // editing only one makes the two sets diverge. The same holds for the lists Go shares with
        // these editions. As in the other builders, every call allocates new Lists and HashSets.
        // What a caller receives is its own object, and changes it makes are not seen by any other
        // call to Create.
        return new LicenseLimitations
        {
            QuestionnaireQuestionTypes = new List<string>
            {
                QuestionnaireQuestionTypes.Textblock,
                QuestionnaireQuestionTypes.Input,
                QuestionnaireQuestionTypes.AutoComplete,
                QuestionnaireQuestionTypes.Dropdown,
                QuestionnaireQuestionTypes.Date,
                QuestionnaireQuestionTypes.Multy,
                QuestionnaireQuestionTypes.Single,
                QuestionnaireQuestionTypes.Rating,
                QuestionnaireQuestionTypes.File,
                QuestionnaireQuestionTypes.NPS,
                QuestionnaireQuestionTypes.Table,
                QuestionnaireQuestionTypes.Scale,
                QuestionnaireQuestionTypes.ScaleTwoSlide,
                QuestionnaireQuestionTypes.Extended,
                QuestionnaireQuestionTypes.Matrix,
                QuestionnaireQuestionTypes.DaDataInput,
                QuestionnaireQuestionTypes.Spreadsheet
            },
            Edition = LicenseEdition.Ultimate,
            MaxActiveQuestionnaires = long.MaxValue,
            CanCreateRoles = true,
            MaxPassingRespondentsCount = 4000,
            ReportsPerUserCount = long.MaxValue,
            MaxRegisteredUsersCount = long.MaxValue,
            AuthorizationTypes = new List<string>
            {
                AuthorizationTypes.UserAccounts,
                AuthorizationTypes.Services,
                AuthorizationTypes.Callback,
                AuthorizationTypes.SMS,
                AuthorizationTypes.Email,
                AuthorizationTypes.ActiveDirectory
            },
            AvailableConnectionTypes = new List<string>
            {
                StimulsoftConnectionTypes.StiGoogleSheetsDatabase,
                StimulsoftConnectionTypes.StiMongoDbDatabase,
                StimulsoftConnectionTypes.StiExcelDatabase,
                StimulsoftConnectionTypes.StiPostgreSQLDatabase,
                StimulsoftConnectionTypes.ZenmezaNocoDatabase,
                StimulsoftConnectionTypes.StiCsvDatabase,
                StimulsoftConnectionTypes.StiDBaseDatabase,
                StimulsoftConnectionTypes.StiGisDatabase,
                StimulsoftConnectionTypes.StiJsonDatabase,
                StimulsoftConnectionTypes.StiXmlDatabase,
                StimulsoftConnectionTypes.StiSqlDatabase,
                StimulsoftConnectionTypes.StiMySqlDatabase,
                StimulsoftConnectionTypes.StiOracleDatabase,
                StimulsoftConnectionTypes.StiOdbcDatabase,
                StimulsoftConnectionTypes.StiOleDbDatabase,
                StimulsoftConnectionTypes.StiMSAccessDatabase,
                StimulsoftConnectionTypes.StiFirebirdDatabase,
                StimulsoftConnectionTypes.StiSqlCeDatabase,
                StimulsoftConnectionTypes.StiSQLiteDatabase,
                StimulsoftConnectionTypes.StiSybaseDatabase,
                StimulsoftConnectionTypes.StiSybaseAdsDatabase,
                StimulsoftConnectionTypes.StiMariaDbDatabase,
                StimulsoftConnectionTypes.StiClickHouseDatabase,
                StimulsoftConnectionTypes.StiMsAnalysisServicesDatabase,
                StimulsoftConnectionTypes.StiAzureBlobStorageDatabase,
                StimulsoftConnectionTypes.StiAzureSqlDatabase,
                StimulsoftConnectionTypes.StiAzureTableStorageDatabase,
                StimulsoftConnectionTypes.StiCosmosDbDatabase,
                StimulsoftConnectionTypes.StiBigQueryDatabase,
                StimulsoftConnectionTypes.StiFirebaseDatabase,
                StimulsoftConnectionTypes.StiGoogleAnalyticsDatabase,
                StimulsoftConnectionTypes.StiDataWorldDatabase,
                StimulsoftConnectionTypes.StiGraphQLDatabase,
                StimulsoftConnectionTypes.ZenmezaHttpDatabase,
                StimulsoftConnectionTypes.StiODataDatabase,
                StimulsoftConnectionTypes.StiBusinessObjectAdapterService,
                StimulsoftConnectionTypes.StiDataTableAdapterService,
                StimulsoftConnectionTypes.StiDataViewAdapterService,
                StimulsoftConnectionTypes.StiUserAdapterService,
                StimulsoftConnectionTypes.StiVirtualAdapterService,
                StimulsoftConnectionTypes.StiCrossTabAdapterService
            },
            ZenmezaLink = @"https://docs.example/editions/ultimate",
            AvailableDashboardComponents = new HashSet<string>
            {
                StimulsoftDashboardComponents.StiTableElement,
                StimulsoftDashboardComponents.StiImageElement,
                StimulsoftDashboardComponents.StiTextElement,
                StimulsoftDashboardComponents.StiChartElement,
                StimulsoftDashboardComponents.StiIndicatorElement,
                StimulsoftDashboardComponents.StiOnlineMapElement,
                StimulsoftDashboardComponents.StiRegionMapElement,
                StimulsoftDashboardComponents.InfographicStiRegionMapElement,
                StimulsoftDashboardComponents.StiShapeElement,
                StimulsoftDashboardComponents.StiComboBoxElement,
                StimulsoftDashboardComponents.StiDatePickerElement,
                StimulsoftDashboardComponents.StiTreeViewElement,
                StimulsoftDashboardComponents.StiTreeViewBoxElement,
                StimulsoftDashboardComponents.StiNumberBoxElement,
                StimulsoftDashboardComponents.StiCardsElement,
                StimulsoftDashboardComponents.StiGaugeElement,
                StimulsoftDashboardComponents.StiProgressElement,
                StimulsoftDashboardComponents.StiPivotTableElement,
                StimulsoftDashboardComponents.StiWebContentElement,
                StimulsoftDashboardComponents.StiPanelElement,
                StimulsoftDashboardComponents.StiButtonElement,
                StimulsoftDashboardComponents.StiListBoxElement
            },
            DisabledResourcesMaps = false,
            AvailableReportComponents = new HashSet<string>
            {
                StimulsoftReportComponents.StiTableOfContents,
                StimulsoftReportComponents.StiOverlayBand,
                StimulsoftReportComponents.StiEmptyBand,
                StimulsoftReportComponents.StiChildBand,
                StimulsoftReportComponents.StiHierarchicalBand,
                StimulsoftReportComponents.StiDataBand,
                StimulsoftReportComponents.StiColumnFooterBand,
                StimulsoftReportComponents.StiColumnHeaderBand,
                StimulsoftReportComponents.StiFooterBand,
                StimulsoftReportComponents.StiHeaderBand,
                StimulsoftReportComponents.StiGroupFooterBand,
                StimulsoftReportComponents.StiGroupHeaderBand,
                StimulsoftReportComponents.StiPageFooterBand,
                StimulsoftReportComponents.StiPageHeaderBand,
                StimulsoftReportComponents.StiReportSummaryBand,
                StimulsoftReportComponents.StiReportTitleBand,
                StimulsoftReportComponents.StiMathFormula,
                StimulsoftReportComponents.StiSparkline,
                StimulsoftReportComponents.StiCrossTab,
                StimulsoftReportComponents.StiCross,
                StimulsoftReportComponents.StiTable,
                StimulsoftReportComponents.StiZipCode,
                StimulsoftReportComponents.StiSubReport,
                StimulsoftReportComponents.StiCheckBox,
                StimulsoftReportComponents.StiClone,
                StimulsoftReportComponents.StiPanel,
                StimulsoftReportComponents.StiImage,
                StimulsoftReportComponents.StiRichText,
                StimulsoftReportComponents.StiTextInCells,
                StimulsoftReportComponents.StiText,
                StimulsoftReportComponents.StiShape,
                StimulsoftReportComponents.StiRoundedRectanglePrimitive,
                StimulsoftReportComponents.StiRectanglePrimitive,
                StimulsoftReportComponents.StiVerticalLinePrimitive,
                StimulsoftReportComponents.StiHorizontalLinePrimitive,
                StimulsoftReportComponents.InfographicStiChart,
                StimulsoftReportComponents.StiMap,
                StimulsoftReportComponents.InfographicStiMap,
                StimulsoftReportComponents.InfographicStiGauge,
                StimulsoftReportComponents.StiElectronicSignature,
                StimulsoftReportComponents.StiPdfDigitalSignature,
                StimulsoftReportComponents.StiPdfDigitalSignatureElement,
                StimulsoftReportComponents.StiBarCode
            },
            ReportDataSourcesCount = long.MaxValue,
            MaxDataSourceProcessedRowsCount = int.MaxValue
        };
    }
}
