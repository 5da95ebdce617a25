/*
 * Builds, copies and deletes report definition files (.mrt) under <web root>/Users/<user
 * folder>/QuestionnaireReports, with snapshot copies kept under
 * Versions/<reportId>/<versionId>.mrt. CreateQuestionnaireReport builds a Stimulsoft report
 * dictionary from scratch. It finds or creates the questionnaire's isolation schema, defines
 * PostgreSQL sources for respondent rows, grid and spreadsheet questions and answer tables, links
 * them on the "$ID$" column and saves the result as JSON. CreateReportFile instead loads a shared
 * template and only rewrites its connection strings. Every version method resolves paths from the
 * folder of the user id it is given, so a file written for one user id is found later only when
 * the same id is passed.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Zenmeza.QuestionnaireStudioPro.Models;
using Newtonsoft.Json.Linq;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Services;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.SaveLoad;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Web;

namespace QuestionnaireStudioPro.Services
{
    /// <summary>
    /// Holds only injected services and no cached data. Each method looks up the user through
    /// ApplicationDbContext to find the folder, then works directly on the file system.
    /// </summary>
    public class ReportFileManager
    {
        /// <summary>
        /// Read only by CreateReportFile, for the template's connection strings.
        /// </summary>
        private readonly IConfiguration _configuration;
        private readonly IStringLocalizer _localizer;
        /// <summary>
        /// WebRootPath is the root of every path built here, so all report and version files live
        /// under the web root.
        /// </summary>
        private readonly IHostingEnvironment _env;

        /// <summary>
        /// Used to find the owning author and user, the question lists and the report/folder chain;
        /// every lookup is a synchronous query on this context.
        /// </summary>
        private readonly ApplicationDbContext _context;
        /// <summary>
        /// Supplies the per-questionnaire schema and its connection string; only
        /// CreateQuestionnaireReport calls it.
        /// </summary>
        private readonly QuestionnaireIsolationService _isolationService;

        public ReportFileManager(IConfiguration configuration, IStringLocalizerFactory localizerFactory, IHostingEnvironment env, ApplicationDbContext context, QuestionnaireIsolationService isolationService)
        {
            this._configuration = configuration;
            _context = context;
            _env = env;
            _isolationService = isolationService;
            // The localizer is created for base name "NotificationController" in this assembly's
            // simple name. Every alias and localized SQL fragment below therefore comes from that
            // resource set, not from one named after this class.
            var type = typeof(ReportFileManager);
            var assemblyName = new AssemblyName(type.GetTypeInfo().Assembly.FullName);
            _localizer = localizerFactory.Create("NotificationController", assemblyName.Name);
        }

        /// <summary>
        /// Builds a full report definition for questionnaireId, reading respondent rows whose
        /// ParentId equals report.Id, and saves it as &lt;report.Id&gt;.mrt in the folder of the
        /// questionnaire's AccessLevel 0 author. Any exception is logged and swallowed, so the
        /// returned task completes normally even when no file was written.
        /// </summary>
        public async Task CreateQuestionnaireReport(Guid questionnaireId, Zenmeza.QuestionnaireStudioPro.Models.Report report)
        {
            // Everything runs in one try block and Save is the last step, so a failure anywhere
            // earlier stops the build before any file is written.
            try
            {
                // The folder owner is the author with AccessLevel 0, not the caller. If there is
                // none, questionnaireAdmin is null, the next line throws NullReferenceException
                // and the catch below logs it.
                var questionnaireAdmin = _context.QuestionnaireAuthors.FirstOrDefault(x => x.QuestionnaireId == questionnaireId && x.AccessLevel == 0);
                var user = _context.Users.FirstOrDefault(x => x.Id == questionnaireAdmin.UserId);
                // The directory is created on demand so the final Save has somewhere to write.
                string filePath = Path.Combine(_env.WebRootPath, "Users", user.Folder, "QuestionnaireReports");
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }

                // Получаем или создаем изоляцию
                var isolation = await _isolationService.GetIsolationAsync(questionnaireId);
                // Views are added only when the isolation is created here; an isolation that
                // already exists is used as is.
                if (isolation == null)
                {
                    isolation = await _isolationService.CreateIsolationAsync(questionnaireId);
                    await _isolationService.AddViewsToIsolationAsync(questionnaireId);
                }

                // This one isolated connection string serves every database entry registered
                // below, so all sources query the same database and differ only in their SQL and
                // NameInSource.
                var connectionString = _isolationService.GetIsolatedConnectionString(isolation);

                var report1 = new StiReport();
                // Four database entries are registered under different names, all pointing at the
                // same connection; each source below names its entry through NameInSource.
                report1.Dictionary.Databases.Add(new StiPostgreSQLDatabase("Questionnaire", ((string)_localizer["Questionnaire"]), connectionString));
                report1.Dictionary.Databases.Add(new StiPostgreSQLDatabase("Question", ((string)_localizer["Question"]), connectionString));
                report1.Dictionary.Databases.Add(new StiPostgreSQLDatabase("Questionnaire1", ((string)_localizer["Question"]), connectionString));
                report1.Dictionary.Databases.Add(new StiPostgreSQLDatabase("Spreadsheet", ((string)_localizer["Question"]), connectionString));
                // Source Main
                var tableMain = _context.Questions.Where(x => x.QuestionnaireId == questionnaireId && x.Type != QuestionType.MenuItem).OrderBy(x => x.OrderId).ToList();

                // Column list for the "Respondent Data" source. Each column name must equal an
                // alias in the SELECT below, such as "$ID$" or "$TimeSpent$", because columns are
                // bound by name; adding a field means adding it in both places. The declared .NET
                // types are what the designer sees: $ID$ is int, the timestamps are DateTime and
                // $MigratedFromOnlineResearch$ is bool.
                StiDataColumnsCollection stiDataColumnsCollection = new StiDataColumnsCollection();
                stiDataColumnsCollection.Add(new StiDataColumn("$ID$", "$ID$", ((string)_localizer["$ID$"]), typeof(int)));
                stiDataColumnsCollection.Add(new StiDataColumn("$CreationDateTime$", "$CreationDateTime$", ((string)_localizer["$CreationDateTime$"]), typeof(DateTime)));
                stiDataColumnsCollection.Add(new StiDataColumn("$Username$", "$Username$", ((string)_localizer["$Username$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$IpAddress$", "$IpAddress$", ((string)_localizer["$IpAddress$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$TargetLink$", "$TargetLink$", ((string)_localizer["$TargetLink$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$UserId$", "$UserId$", ((string)_localizer["$UserId$"]), typeof(Guid)));
                stiDataColumnsCollection.Add(new StiDataColumn("$UpdateDateTime$", "$UpdateDateTime$", ((string)_localizer["$UpdateDateTime$"]), typeof(DateTime)));
                stiDataColumnsCollection.Add(new StiDataColumn("$StartDateTime$", "$StartDateTime$", ((string)_localizer["$StartDateTime$"]), typeof(DateTime)));
                stiDataColumnsCollection.Add(new StiDataColumn("$TimeSpent$", "$TimeSpent$", ((string)_localizer["$TimeSpent$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$DeviceInfo$", "$DeviceInfo$", ((string)_localizer["$DeviceInfo$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$BrowserInfo$", "$BrowserInfo$", ((string)_localizer["$BrowserInfo$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$OSInfo$", "$OSInfo$", ((string)_localizer["$OSInfo$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$STEMBackupID$", "$STEMBackupID$", ((string)_localizer["$STEMBackupID$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$ParentId$", "$ParentId$", ((string)_localizer["$ParentId$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$SSID$", "$SSID$", ((string)_localizer["$SSID$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$EmailAddress$", "$EmailAddress$", ((string)_localizer["$EmailAddress$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$ResumeLink$", "$ResumeLink$", ((string)_localizer["$ResumeLink$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$CompletionStatus$", "$CompletionStatus$", ((string)_localizer["$CompletionStatus$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$PreloadVariables$", "$PreloadVariables$", ((string)_localizer["$PreloadVariables$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$MultiplierVariable$", "$MultiplierVariable$", ((string)_localizer["$MultiplierVariable$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$HasHoldupStatus$", "$HasHoldupStatus$", ((string)_localizer["$HasHoldupStatus$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$IsInterrupted$", "$IsInterrupted$", ((string)_localizer["$IsInterrupted$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$IsCompleted$", "$IsCompleted$", ((string)_localizer["$IsCompleted$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$DetectedLocale$", "$DetectedLocale$", ((string)_localizer["$DetectedLocale$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$EnvironmentModeSimulation$", "$EnvironmentModeSimulation$", ((string)_localizer["$EnvironmentModeSimulation$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$CurrentRespondentId$", "$CurrentRespondentId$", ((string)_localizer["$CurrentRespondentId$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$CurrentRespondentEmail$", "$CurrentRespondentEmail$", ((string)_localizer["$CurrentRespondentEmail$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$CurrentRespondentPhone$", "$CurrentRespondentPhone$", ((string)_localizer["$CurrentRespondentPhone$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$ModifiedDate$", "$ModifiedDate$", ((string)_localizer["$ModifiedDate$"]), typeof(DateTime)));
                stiDataColumnsCollection.Add(new StiDataColumn("$LogID$", "$LogID$", ((string)_localizer["$LogID$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$SurveyVarFlow$", "$SurveyVarFlow$", ((string)_localizer["$SurveyVarFlow$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$SurveyVarResponses$", "$SurveyVarResponses$", ((string)_localizer["$SurveyVarResponses$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$SurveyVarTimings$", "$SurveyVarTimings$", ((string)_localizer["$SurveyVarTimings$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$SurveyVarPaths$", "$SurveyVarPaths$", ((string)_localizer["$SurveyVarPaths$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$Questions$", "$Questions$", ((string)_localizer["$Questions$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$TerminationReason$", "$TerminationReason$", ((string)_localizer["$TerminationReason$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$SurveyVarTotalTimeSpan$", "$SurveyVarTotalTimeSpan$", ((string)_localizer["$SurveyVarTotalTimeSpan$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$DeviceType$", "$DeviceType$", ((string)_localizer["$DeviceType$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$BrowserVersion$", "$BrowserVersion$", ((string)_localizer["$BrowserVersion$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$OSVersion$", "$OSVersion$", ((string)_localizer["$OSVersion$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$_MV$", "$_MV$", ((string)_localizer["$_MV$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$_PRELOAD$", "$_PRELOAD$", ((string)_localizer["$_PRELOAD$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$URLVariables$", "$URLVariables$", ((string)_localizer["$URLVariables$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$SurveyConnectionDataJson$", "$SurveyConnectionDataJson$", ((string)_localizer["$SurveyConnectionDataJson$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$ChannelType$", "$ChannelType$", ((string)_localizer["$ChannelType$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$ChannelInfo$", "$ChannelInfo$", ((string)_localizer["$ChannelInfo$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$Source$", "$Source$", ((string)_localizer["$Source$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$OriginalSessionId$", "$OriginalSessionId$", ((string)_localizer["$OriginalSessionId$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$OriginalRecordId$", "$OriginalRecordId$", ((string)_localizer["$OriginalRecordId$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$IntegrationSourceName$", "$IntegrationSourceName$", ((string)_localizer["$IntegrationSourceName$"]), typeof(string)));
                stiDataColumnsCollection.Add(new StiDataColumn("$MigratedFromOnlineResearch$", "$MigratedFromOnlineResearch$", ((string)_localizer["$MigratedFromOnlineResearch$"]), typeof(bool)));

                // Main source, with one row per record in the isolated schema's Rows table whose
                // ParentId equals report.Id. The schema name and report id are written into the
                // SQL text by string interpolation, so they are fixed when the file is saved
                // rather than passed at run time.
                StiPostgreSQLSource respondentDataSource = new StiPostgreSQLSource
                {
                    Name = "Respondent Data",
                    NameInSource = "Questionnaire",
                    Alias = ((string)_localizer["Respondent_Data"]),
                    CommandTimeout = 30,
                    SqlCommand = $@"SELECT
                                Rows.""Id"" as ""$ID$"",
                                Rows.""CreationDateTime"" as ""$CreationDateTime$"",
                                Rows.""Username"" as ""$Username$"",
                                Rows.""IpAddress"" as ""$IpAddress$"",
                                Rows.""TargetLink"" as ""$TargetLink$"",
                                Rows.""UserId"" as ""$UserId$"",
                                Rows.""UpdateDateTime"" as ""$UpdateDateTime$"",
                                Rows.""StartDateTime"" as ""$StartDateTime$"",
                                Rows.""TimeSpent"" as ""$TimeSpent$"",
                                Rows.""DeviceInfo"" as ""$DeviceInfo$"",
                                Rows.""BrowserInfo"" as ""$BrowserInfo$"",
                                Rows.""OSInfo"" as ""$OSInfo$"",
                                Rows.""STEMBackupID"" as ""$STEMBackupID$"",
                                Rows.""ParentId"" as ""$ParentId$"",
                                Rows.""SSID"" as ""$SSID$"",
                                Rows.""EmailAddress"" as ""$EmailAddress$"",
                                Rows.""ResumeLink"" as ""$ResumeLink$"",
                                Rows.""CompletionStatus"" as ""$CompletionStatus$"",
                                Rows.""PreloadVariables"" as ""$PreloadVariables$"",
                                Rows.""MultiplierVariable"" as ""$MultiplierVariable$"",
                                Rows.""HasHoldupStatus"" as ""$HasHoldupStatus$"",
                                Rows.""IsInterrupted"" as ""$IsInterrupted$"",
                                Rows.""IsCompleted"" as ""$IsCompleted$"",
                                Rows.""DetectedLocale"" as ""$DetectedLocale$"",
                                Rows.""EnvironmentModeSimulation"" as ""$EnvironmentModeSimulation$"",
                                Rows.""CurrentRespondentId"" as ""$CurrentRespondentId$"",
                                Rows.""CurrentRespondentEmail"" as ""$CurrentRespondentEmail$"",
                                Rows.""CurrentRespondentPhone"" as ""$CurrentRespondentPhone$"",
                                Rows.""ModifiedDate"" as ""$ModifiedDate$"",
                                Rows.""LogID"" as ""$LogID$"",
                                Rows.""SurveyVarFlow"" as ""$SurveyVarFlow$"",
                                Rows.""SurveyVarResponses"" as ""$SurveyVarResponses$"",
                                Rows.""SurveyVarTimings"" as ""$SurveyVarTimings$"",
                                Rows.""SurveyVarPaths"" as ""$SurveyVarPaths$"",
                                Rows.""Questions"" as ""$Questions$"",
                                Rows.""TerminationReason"" as ""$TerminationReason$"",
                                Rows.""SurveyVarTotalTimeSpan"" as ""$SurveyVarTotalTimeSpan$"",
                                Rows.""DeviceType"" as ""$DeviceType$"",
                                Rows.""BrowserVersion"" as ""$BrowserVersion$"",
                                Rows.""OSVersion"" as ""$OSVersion$"",
                                Rows.""_MV"" as ""$_MV$"",
                                Rows.""_PRELOAD"" as ""$_PRELOAD$"",
                                Rows.""URLVariables"" as ""$URLVariables$"",
                                Rows.""SurveyConnectionDataJson"" as ""$SurveyConnectionDataJson$"",
                                Rows.""ChannelType"" as ""$ChannelType$"",
                                Rows.""ChannelInfo"" as ""$ChannelInfo$"",
                                Rows.""Source"" as ""$Source$"",
                                Rows.""OriginalSessionId"" as ""$OriginalSessionId$"",
                                Rows.""OriginalRecordId"" as ""$OriginalRecordId$"",
                                Rows.""IntegrationSourceName"" as ""$IntegrationSourceName$"",
                                Rows.""MigratedFromOnlineResearch"" as ""$MigratedFromOnlineResearch$""
                                from ""{isolation.DbSchema}"".""Rows"" as Rows
                                Where
                                Rows.""ParentId"" = '{report.Id}'"
                };
                // Attaching the prebuilt collection gives this source exactly the 51 columns
                // listed above.
                respondentDataSource.Columns = stiDataColumnsCollection;
                // Only grid questions get their own per-question source here. tableMain is already
                // ordered by OrderId and excludes menu items, so the generated grid sources follow
                // question order.
                List<Question> stiQuestions = tableMain.Where(x => x.Type == QuestionType.GridQuestion).ToList();
                // i numbers both the grid and the spreadsheet sources and is not reset between the
                // two loops. With two grid questions and one spreadsheet, the names are
                // rowGridQuestions1, rowGridQuestions2 and spreadSheets3, and each relation reuses
                // its source's number, which keeps every name unique in the dictionary.
                int i = 1;

                // Source rowGridQuestions
                foreach (var item in stiQuestions)
                {
                    string fieldString = "";
                    // Each grid source exposes $ID$, the respondent row id used for the relation,
                    // then AnswerID and one column per row question.
                    StiDataColumnsCollection stiDataColumnsCollection2 = new StiDataColumnsCollection();
                    StiDataColumn source1DataColumn1 = new StiDataColumn("$ID$", "$ID$", "$ID$", typeof(int));
                    stiDataColumnsCollection2.Add(source1DataColumn1);
                    StiDataColumn source1DataColumn2 = new StiDataColumn("AnswerID", "AnswerID", "AnswerID", typeof(string));
                    stiDataColumnsCollection2.Add(source1DataColumn2);
                    // Row questions are read from the main context and ordered by OrderId; their
                    // position in this list, not their id, sets the column suffix.
                    var rowGridQuestions = _context.ExtendedQuestions.Where(x => x.ParentQuestionId == item.Id).OrderBy(x => x.OrderId).ToList();
                    List<string> fieldsRowGridQuestions = new List<string>();
                    for (int ii = 0; ii < rowGridQuestions.Count; ii++)
                    {
                        // The suffix is 1-based, so the first row question of grid q5 becomes
                        // column q5_r1, and the row question's RawText becomes the column alias
                        // shown in the designer.
                        string fieldName = $"{item.SqlFieldName}_r{ii + 1}";
                        StiDataColumn source1DataColumn3 = new StiDataColumn(fieldName, fieldName, rowGridQuestions[ii].RawText, typeof(string));
                        fieldsRowGridQuestions.Add(rowGridQuestions[ii].RawText);
                        stiDataColumnsCollection2.Add(source1DataColumn3);
                    }
                    int i2 = 1;
                    // i2 is captured by the lambda and advanced as String.Join enumerates, so the
                    // aliases count up in row order. For a grid q5 with three row questions this
                    // gives "Answer" as "q5_r1", "Answer" as "q5_r2", "Answer" as "q5_r3". The texts collected in
                    // fieldsRowGridQuestions only set how many aliases there are; their content is
                    // never used.
                    fieldString = String.Join(", ", fieldsRowGridQuestions.Select(y => $"\"Answer\" as \"{item.SqlFieldName}_r{i2++}\""));

                    // In the inner query, each Rows record answering this grid question has its
                    // Questions JSON rewritten as text by regexp_replace, where flag 'g' replaces
                    // every match. The text is cast back to jsonb and split by
                    // JSONB_ARRAY_ELEMENTS, so each array element becomes one row, and #>> '{}'
                    // returns the whole element as text in Answer. The doubled braces are C#
                    // escaping and reach SQL as '{}'. The rewritten value must be a JSON array, or
                    // PostgreSQL raises an error when the report runs.
                    string sqlCommand = $@"select ""$ID$"", ""AnswerID"", {fieldString} 
from
(select 
    rows.""Id"" as ""$ID$"", 
    rows.""Id"" as ""AnswerID"",
    JSONB_ARRAY_ELEMENTS(regexp_replace(rows.""Questions""::text, '""\$(r|c)(\d+)\$"": ("".+?""|\[.+?\]|null)', '""$1$$$2$"": "": ""\3\4""', 'g')::jsonb) #>> '{{}}' as ""Answer""
from ""{isolation.DbSchema}"".""Questions"" as questions join ""{isolation.DbSchema}"".""Rows"" as rows on questions.""Id"" = rows.""QuestionId""  
where 
    questions.""Id"" = '{item.Id}') r";


                    // Grid sources run against the "Questionnaire1" database entry and use the
                    // question's RawText as their visible name.
                    StiPostgreSQLSource source1 = new StiPostgreSQLSource
                    {
                        Name = $"rowGridQuestions{i}",
                        Alias = item.RawText,
                        NameInSource = "Questionnaire1",
                        CommandTimeout = 30,
                        SqlCommand = sqlCommand
                    };
                    source1.Columns = stiDataColumnsCollection2;
                    report1.Dictionary.DataSources.Add(source1);
                    // Links this grid source with the respondent source on $ID$; the relation's
                    // alias is also the question's RawText.
                    report1.Dictionary.Relations.Add(new StiDataRelation($"rowGridQuestions_1_{i}_RelationName", $"rowGridQuestions_1_{i}_RelationNameInReport", item.RawText, source1, respondentDataSource, new string[] { "$ID$" }, new string[] { "$ID$" }));
                    i++;
                }

                // Source spreadsheet
                var spreadsheets = tableMain.Where(x => x.Type == QuestionType.SpreadSheet)
                    .ToList();
                // Each spreadsheet question gets a source whose columns are the analytics cells
                // listed in its SpreadsheetAnaliticsCells string.
                foreach (var item in spreadsheets)
                {
                    // $ID$ is the only fixed column here; the remaining columns come from the cell
                    // list.
                    StiDataColumnsCollection stiDataColumnsCollection3 = new StiDataColumnsCollection();
                    StiDataColumn source1DataColumn1 = new StiDataColumn("$ID$", "$ID$", "$ID$", typeof(int));
                    stiDataColumnsCollection3.Add(source1DataColumn1);

                    // The cell list is a '|'-separated string such as "Sheet1_B2|Sheet0_A1". A
                    // null value makes Split throw. An empty one yields a single empty key, which
                    // GetActualCellNameSpreadsheet cannot split on '_'. Both cases end in the
                    // catch below.
                    var spreadsheetAnaliticsCells = item.SpreadsheetAnaliticsCells.Split('|');
                    // Sorting with the default string comparer turns the example into "Sheet0_A1",
                    // "Sheet1_B2". The same sorted list feeds both the declared columns and the
                    // SELECT list, so the two stay aligned.
                    var orderedSpreadsheetAnaliticsCells = spreadsheetAnaliticsCells.OrderBy(cellName => cellName).ToList();

                    foreach (var cellName in orderedSpreadsheetAnaliticsCells)
                    {
                        // The column name stays the raw cell key, while the alias becomes "<sheet
                        // name> <cell>" read from the spreadsheet JSON, for example "Budget A1".
                        StiDataColumn source1DataColumn2 = new StiDataColumn(cellName, cellName, GetActualCellNameSpreadsheet(item.SpreadsheetConfigurationJson, cellName), typeof(string));
                        stiDataColumnsCollection3.Add(source1DataColumn2);
                    }
                    var orderedSpreadsheetAnaliticsCellsList = orderedSpreadsheetAnaliticsCells.ToList();
                    // Each key is wrapped in double quotes with any embedded quote doubled, which
                    // makes it a PostgreSQL quoted identifier: Sheet0_A1 and Sheet1_B2 become
                    // "Sheet0_A1","Sheet1_B2". The Spreadsheets table must therefore have one
                    // column per key with exactly that name, case included.
                    var resultString = String.Join(',', orderedSpreadsheetAnaliticsCellsList.Select(cellName => "\"" + cellName.Replace("\"", "\"\"") + "\""));
                    // Spreadsheet sources read through the "Spreadsheet" database entry and return
                    // Rows.Id as $ID$ alongside the selected cell columns.
                    StiPostgreSQLSource source1 = new StiPostgreSQLSource
                    {
                        Name = $"spreadSheets{i}",
                        Alias = item.RawText,
                        NameInSource = "Spreadsheet",
                        CommandTimeout = 30,
                        SqlCommand = $@"SELECT
                        Rows.""Id"" as ""$ID$"", {resultString}
                    from ""Spreadsheets"" as Rows 
                    Where 
                        ""QuestionId"" = '{item.Id}' AND ""RespondentId"" = '{item.Id}'"
                    };
                    source1.Columns = stiDataColumnsCollection3;
                    report1.Dictionary.DataSources.Add(source1);
                    // As for grids, the relation joins on $ID$ and carries the running number i in
                    // its names.
                    report1.Dictionary.Relations.Add(new StiDataRelation($"spreadSheets_1_{i}_RelationName", $"spreadSheets_1_{i}_RelationNameInReport", item.RawText, source1, respondentDataSource, new string[] { "$ID$" }, new string[] { "$ID$" }));
                    i++;
                }

                // The Analytics source covers every answer row of the report except the listed
                // question types. Its outer SELECT list is built from the localized strings
                // "$AnswerId_1" and "$Questions_1", inserted verbatim. Those resource values must
                // therefore be valid SQL over the inner subquery r, whose fields are QuestionId,
                // QuestionText, RawText, $ID$, SqlFieldName and row, and must yield columns named
                // AnswerId and Questions to match the declared columns.
                var questionSources = new StiPostgreSQLSource
                {
                    Name = "Analytics",
                    NameInSource = "Question",
                    Alias = ((string)_localizer["Analytics"]),
                    CommandTimeout = 30,
                    SqlCommand = @$"select ""$ID$"",{$"{((string)_localizer["$AnswerId_1"])}"}, {$"{((string)_localizer["$Questions_1"])}" } 
from
(select 
	q.""Id"" as ""QuestionId"",
	q.""QuestionText"" as ""QuestionText"",
	q.""RawText"" as ""RawText"",
	r.""Id"" as ""$ID$"",
	q.""SqlFieldName"",
	r.""Questions"" as row
from ""Rows"" r 
    inner join ""Questions"" q on r.""QuestionId"" = q.""Id"" 
where 
    r.""ParentId"" ='{report.Id}' 
    and q.""Type"" not in('QuotaAssignment', 'TextBlock', 'HiddenField', 'CarryForward', 
      		'PlotQuestion', 'RankingQuestion', 'ApplicationFunction', 'InterviewAudit', 'GridQuestion', 'ColumnGridQuestion', 'MenuItem', 'SpreadSheet')
 )r"
                };
                // Only $ID$, AnswerId and Questions are declared; the other fields of the inner
                // subquery are not visible to the designer.
                questionSources.Columns = new StiDataColumnsCollection
                {
                    new StiDataColumn("$ID$", "$ID$", "$ID$", typeof(int)),
                    new StiDataColumn("AnswerId", "AnswerId", ((string)_localizer["AnswerId"]), typeof(string)),
                    new StiDataColumn("Questions", "Questions", ((string)_localizer["Questions"]), typeof(string))
                };
                // Lookup of every ExtendedQuestions record in the isolated schema, with no filter.
                // It takes part in none of the relations added below.
                StiPostgreSQLSource source4 = new StiPostgreSQLSource
                {
                    Name = $"questionCodeValueSource",
                    NameInSource = "Questionnaire1",
                    Alias = ((string)_localizer["questionCodeValueSource"]),
                    CommandTimeout = 30,
                    SqlCommand = $@"SELECT ""SqlFieldName"", ""OrderId"", ""Id"", ""RawText"", ""QuestionId"", ""Value""
FROM ""{isolation.DbSchema}"".""ExtendedQuestions"""
                };
                // Column types follow the table: OrderId is int, Id and QuestionId are Guid, and
                // the rest are text.
                source4.Columns = new StiDataColumnsCollection
                {
                    new StiDataColumn("SqlFieldName", "SqlFieldName", ((string)_localizer["SqlFieldName"]), typeof(string)),
                    new StiDataColumn("OrderId", "OrderId", ((string)_localizer["OrderId"]), typeof(int)),
                    new StiDataColumn("Id", "Id", ((string)_localizer["Id"]), typeof(Guid)),
                    new StiDataColumn("RawText", "RawText", ((string)_localizer["RawText"]), typeof(string)),
                    new StiDataColumn("QuestionId", "QuestionId", ((string)_localizer["QuestionId"]), typeof(Guid)),
                    new StiDataColumn("Value", "Value", ((string)_localizer["Value"]), typeof(string))
                };
                // One row per distinct (RowId, Question, Answer) from RowJsonView; GROUP BY
                // without an aggregate works as DISTINCT here. RowId is exposed as $ID$ so the
                // relations can match it to respondent rows.
                StiPostgreSQLSource source3 = new StiPostgreSQLSource
                {
                    Name = $"answersOptionsTable1",
                    NameInSource = "Questionnaire1",
                    Alias = ((string)_localizer["answersOptionsTable1"]),
                    CommandTimeout = 30,
                    SqlCommand = $@"SELECT
       ""RowId"" As ""$ID$"",
	   ""Question"",
	   ""Answer""
from ""{isolation.DbSchema}"".""RowJsonView""
group by ""RowId"", ""Question"", ""Answer"" "
                };
                source3.Columns = new StiDataColumnsCollection
                {
                    new StiDataColumn("$ID$", "$ID$", "$ID$", typeof(int)),
                    new StiDataColumn("Question", "Question", ((string)_localizer["Question"]), typeof(string)),
                    new StiDataColumn("Answer", "Answer", ((string)_localizer["Answer"]), typeof(string))
                };
                // Answer options per row. jsonb_array_elements is called twice in the lateral
                // SELECT list, and PostgreSQL expands set-returning functions in one select list
                // in step, so each 'code' is paired with the 'l' of the same array element. The
                // localized "$AnswerId_1" string is used here as a quoted column name of Rows, so
                // that resource value must also name an existing column.
                StiPostgreSQLSource source2 = new StiPostgreSQLSource
                {
                    Name = "answersOptionsTable",
                    NameInSource = "Questionnaire1",
                    Alias = ((string)_localizer["Answers"]),
                    CommandTimeout = 30,
                    SqlCommand = $@"SELECT r.""Id"" As ""$ID$"",
	        OptionValue.""Value"",
	        OptionValue.""TextA"",
	        r.""{((string)_localizer["$AnswerId_1"])}""
                from ""{isolation.DbSchema}"".""Rows"" r CROSS JOIN LATERAL (SELECT jsonb_array_elements(r.""AnswerOptions"") ->> 'code' as ""Value"",
	        jsonb_array_elements(r.""AnswerOptions"") ->> 'l' as ""TextA"") as OptionValue
	        group by r.""Id"", OptionValue.""Value"", OptionValue.""TextA"", r.""{((string)_localizer["$AnswerId_1"])}"""
                };

                // The fourth column's name and alias are both the localized "$AnswerId_1" text,
                // matching the quoted column in the SELECT.
                source2.Columns = new StiDataColumnsCollection
                {
                    new StiDataColumn("$ID$", "$ID$", "$ID$", typeof(int)),
                    new StiDataColumn("Value", "Value", ((string)_localizer["Value"]), typeof(string)),
                    new StiDataColumn("TextA", "TextA", ((string)_localizer["TextA"]), typeof(string)),
                    new StiDataColumn($"{((string)_localizer["$AnswerId_1"])}", $"{((string)_localizer["$AnswerId_1"])}", ((string)_localizer["$AnswerId_1"]), typeof(string))
                };
                // Texts joins each question's ExtendedQuestions to every Rows record of that
                // question across the whole isolated schema, ordered by ExtendedQuestions.OrderId.
                // A respondent row therefore appears once per extended question of the question it
                // answered. Narrowing to one respondent comes only from the $ID$ relations.
                StiPostgreSQLSource source5 = new StiPostgreSQLSource
                {
                    Name = "Texts",
                    NameInSource = "Questionnaire1",
                    Alias = ((string)_localizer["Texts"]),
                    CommandTimeout = 30,
                    SqlCommand = $@"SELECT ext.""SqlFieldName"", r.""Id"" as ""$ID$"",ext.""RawText"", ext.""Value""
                        from
                        ""{isolation.DbSchema}"".""Questions"" Questions inner join 
                        ""{isolation.DbSchema}"".""ExtendedQuestions"" ext on Questions.""Id"" = ext.""ParentQuestionId"" 
                        inner join ""{isolation.DbSchema}"".""Rows"" r on ext.""ParentQuestionId"" = r.""QuestionId"" 
                        order by ext.""OrderId"" "
                };
                source5.Columns = new StiDataColumnsCollection
                {
                    new StiDataColumn("SqlFieldName", "SqlFieldName", ((string)_localizer["SqlFieldName"]), typeof(string)),
                    new StiDataColumn("$ID$", "$ID$", "$ID$", typeof(int)),
                    new StiDataColumn("RawText", "RawText", ((string)_localizer["RawText"]), typeof(string)),
                    new StiDataColumn("Value", "Value", ((string)_localizer["Value"]), typeof(string))
                };
                // Numeric answers with the raw Numerics value. GROUP BY over every selected column
                // drops duplicate rows without aggregating.
                StiPostgreSQLSource source7 = new StiPostgreSQLSource
                {
                    Name = "Numerics",
                    NameInSource = "Questionnaire1",
                    Alias = ((string)_localizer["Numerics"]),
                    CommandTimeout = 30,
                    SqlCommand = $@"SELECT
                        q.""SqlFieldName"", r.""Id"" as ""$ID$"", q.""RawText"", r.""Numerics""
                    from ""{isolation.DbSchema}"".""Questions"" as q
                    inner join 
                        ""{isolation.DbSchema}"".""Rows"" as r ON r.""QuestionId"" = q.""Id""
                    where
                        q.""Type"" = 'NumericsQuestion'
                    group by
                        q.""SqlFieldName"", r.""Id"", q.""RawText"", r.""Numerics"""
                };
                // Numerics is declared as string, so the report receives it as text whatever its
                // type in Rows.
                source7.Columns = new StiDataColumnsCollection
                {
                    new StiDataColumn("SqlFieldName", "SqlFieldName", ((string)_localizer["SqlFieldName"]), typeof(string)),
                    new StiDataColumn("$ID$", "$ID$", "$ID$", typeof(int)),
                    new StiDataColumn("RawText", "RawText", ((string)_localizer["RawText"]), typeof(string)),
                    new StiDataColumn("Numerics", "Numerics", ((string)_localizer["Numerics"]), typeof(string))
                };
                // Date answers, built the same way as Numerics but filtered on DateQuestion and
                // returning DateTimes.
                StiPostgreSQLSource source6 = new StiPostgreSQLSource
                {
                    Name = "Dates",
                    NameInSource = "Questionnaire1",
                    Alias = ((string)_localizer["Dates"]),
                    CommandTimeout = 30,
                    SqlCommand = $@"SELECT
                        q.""SqlFieldName"", r.""Id"" as ""$ID$"", q.""RawText"", r.""DateTimes""
                    from ""{isolation.DbSchema}"".""Questions"" as q
                    inner join 
                        ""{isolation.DbSchema}"".""Rows"" as r ON r.""QuestionId"" = q.""Id""
                    where
                        q.""Type"" = 'DateQuestion'
                    group by
                        q.""SqlFieldName"", r.""Id"", q.""RawText"", r.""DateTimes"""
                };
                // DateTimes is declared as string too, so any date formatting has to happen in the
                // report itself.
                source6.Columns = new StiDataColumnsCollection
                {
                    new StiDataColumn("SqlFieldName", "SqlFieldName", ((string)_localizer["SqlFieldName"]), typeof(string)),
                    new StiDataColumn("$ID$", "$ID$", "$ID$", typeof(int)),
                    new StiDataColumn("RawText", "RawText", ((string)_localizer["RawText"]), typeof(string)),
                    new StiDataColumn("DateTimes", "DateTimes", ((string)_localizer["DateTimes"]), typeof(string))
                };
                // Dropdown answers. Each Rows record is joined to its OptionValueView entries by
                // RowId, giving one row per chosen option with OrderId, Value and IsMissing, plus
                // respondent attributes copied from Rows. GROUP BY over all columns removes
                // duplicates.
                StiPostgreSQLSource source9 = new StiPostgreSQLSource
                {
                    Name = "Dropdowns",
                    NameInSource = "Questionnaire1",
                    Alias = ((string)_localizer["Dropdowns"]),
                    CommandTimeout = 30,
                    SqlCommand = $@"SELECT
                q.""SqlFieldName"",
                O.""OrderId"",
                r.""Id"" as ""$ID$"",
                q.""RawText"",
                O.""Value"",
                O.""IsMissing"",
                r.""IsCivilServantRespondent"",
                r.""UserParticipated"",
                r.""Source"",
                r.""ParticipantType"",
                r.""ExternalUserId"",
                r.""DistributionChannel""
            from ""{isolation.DbSchema}"".""Questions"" as q
            inner join ""{isolation.DbSchema}"".""Rows"" as r ON r.""QuestionId"" = q.""Id"" inner join 
            ""{isolation.DbSchema}"".""OptionValueView"" O on O.""RowId"" = r.""Id""

            where
                q.""Type"" = 'Dropdown'
            group by
                q.""SqlFieldName"",
                O.""OrderId"",
                r.""Id"",
                q.""RawText"",
                O.""Value"",
                O.""IsMissing"",
                r.""IsCivilServantRespondent"",
                r.""UserParticipated"",
                r.""Source"",
                r.""ParticipantType"",
                r.""ExternalUserId"",
                r.""DistributionChannel"""
                };
                // Column order and types follow the SELECT, and ParticipantType is the only int
                // among the respondent attributes. Radios and Selects below declare the same
                // twelve columns.
                source9.Columns = new StiDataColumnsCollection
                {
                    new StiDataColumn("SqlFieldName", "SqlFieldName", ((string)_localizer["SqlFieldName"]), typeof(string)),
                    new StiDataColumn("OrderId", "OrderId", ((string)_localizer["OrderId"]), typeof(int)),
                    new StiDataColumn("$ID$", "$ID$", "$ID$", typeof(int)),
                    new StiDataColumn("RawText", "RawText", ((string)_localizer["RawText"]), typeof(string)),
                    new StiDataColumn("Value", "Value", ((string)_localizer["Value"]), typeof(string)),
                    new StiDataColumn("IsMissing", "IsMissing", ((string)_localizer["IsMissing"]), typeof(string)),
                    new StiDataColumn("IsCivilServantRespondent", "IsCivilServantRespondent", ((string)_localizer["IsCivilServantRespondent"]), typeof(string)),
                    new StiDataColumn("UserParticipated", "UserParticipated", ((string)_localizer["UserParticipated"]), typeof(string)),
                    new StiDataColumn("Source", "Source", ((string)_localizer["Source"]), typeof(string)),
                    new StiDataColumn("ParticipantType", "ParticipantType", ((string)_localizer["ParticipantType"]), typeof(int)),
                    new StiDataColumn("ExternalUserId", "ExternalUserId", ((string)_localizer["ExternalUserId"]), typeof(string)),
                    new StiDataColumn("DistributionChannel", "DistributionChannel", ((string)_localizer["DistributionChannel"]), typeof(string))
                };
                // Radios differs from Dropdowns only in its WHERE clause, which takes the
                // single-answer types MultipleChoiceSingleAnswer, SingleChoiceStarRating,
                // SingleChoiceRange and YesNo. The ORed conditions need no parentheses because no
                // other condition is combined with them.
                StiPostgreSQLSource source8 = new StiPostgreSQLSource
                {
                    Name = "Radios",
                    NameInSource = "Questionnaire1",
                    Alias = ((string)_localizer["Radios"]),
                    CommandTimeout = 30,
                    SqlCommand = $@"SELECT
                q.""SqlFieldName"",
                O.""OrderId"",
                r.""Id"" as ""$ID$"",
                q.""RawText"",
                O.""Value"",
                O.""IsMissing"",
                r.""IsCivilServantRespondent"",
                r.""UserParticipated"",
                r.""Source"",
                r.""ParticipantType"",
                r.""ExternalUserId"",
                r.""DistributionChannel""
            from ""{isolation.DbSchema}"".""Questions"" as q
            inner join ""{isolation.DbSchema}"".""Rows"" as r ON r.""QuestionId"" = q.""Id"" inner join 
            ""{isolation.DbSchema}"".""OptionValueView"" O on O.""RowId"" = r.""Id""

            where
                q.""Type"" = 'MultipleChoiceSingleAnswer' or
                q.""Type"" = 'SingleChoiceStarRating' or
                q.""Type"" = 'SingleChoiceRange' or
                q.""Type"" = 'YesNo'
            group by
                q.""SqlFieldName"",
                O.""OrderId"",
                r.""Id"",
                q.""RawText"",
                O.""Value"",
                O.""IsMissing"",
                r.""IsCivilServantRespondent"",
                r.""UserParticipated"",
                r.""Source"",
                r.""ParticipantType"",
                r.""ExternalUserId"",
                r.""DistributionChannel"""
                };
                source8.Columns = new StiDataColumnsCollection
                {
                    new StiDataColumn("SqlFieldName", "SqlFieldName", ((string)_localizer["SqlFieldName"]), typeof(string)),
                    new StiDataColumn("OrderId", "OrderId", ((string)_localizer["OrderId"]), typeof(int)),
                    new StiDataColumn("$ID$", "$ID$", "$ID$", typeof(int)),
                    new StiDataColumn("RawText", "RawText", ((string)_localizer["RawText"]), typeof(string)),
                    new StiDataColumn("Value", "Value", ((string)_localizer["Value"]), typeof(string)),
                    new StiDataColumn("IsMissing", "IsMissing", ((string)_localizer["IsMissing"]), typeof(string)),
                    new StiDataColumn("IsCivilServantRespondent", "IsCivilServantRespondent", ((string)_localizer["IsCivilServantRespondent"]), typeof(string)),
                    new StiDataColumn("UserParticipated", "UserParticipated", ((string)_localizer["UserParticipated"]), typeof(string)),
                    new StiDataColumn("Source", "Source", ((string)_localizer["Source"]), typeof(string)),
                    new StiDataColumn("ParticipantType", "ParticipantType", ((string)_localizer["ParticipantType"]), typeof(int)),
                    new StiDataColumn("ExternalUserId", "ExternalUserId", ((string)_localizer["ExternalUserId"]), typeof(string)),
                    new StiDataColumn("DistributionChannel", "DistributionChannel", ((string)_localizer["DistributionChannel"]), typeof(string))
                };
                // Selects covers the three multiple-answer types, so one respondent can produce
                // several rows for one question, one per selected option.
                StiPostgreSQLSource source10 = new StiPostgreSQLSource
                {
                    Name = "Selects",
                    NameInSource = "Questionnaire1",
                    Alias = ((string)_localizer["Selects"]),
                    CommandTimeout = 30,
                    SqlCommand = $@"SELECT
                q.""SqlFieldName"",
                O.""OrderId"",
                r.""Id"" as ""$ID$"",
                q.""RawText"",
                O.""Value"",
                O.""IsMissing"",
                r.""IsCivilServantRespondent"",
                r.""UserParticipated"",
                r.""Source"",
                r.""ParticipantType"",
                r.""ExternalUserId"",
                r.""DistributionChannel""
            from ""{isolation.DbSchema}"".""Questions"" as q
            inner join ""{isolation.DbSchema}"".""Rows"" as r ON r.""QuestionId"" = q.""Id"" inner join 
            ""{isolation.DbSchema}"".""OptionValueView"" O on O.""RowId"" = r.""Id""

            where
                q.""Type"" = 'MultipleChoiceMultipleAnswers' or
                q.""Type"" = 'MultipleChoiceMultipleAnswersHorizontal' or
                q.""Type"" = 'MultipleChoiceMultipleAnswersWithTextBoxes'
            group by
                q.""SqlFieldName"",
                O.""OrderId"",
                r.""Id"",
                q.""RawText"",
                O.""Value"",
                O.""IsMissing"",
                r.""IsCivilServantRespondent"",
                r.""UserParticipated"",
                r.""Source"",
                r.""ParticipantType"",
                r.""ExternalUserId"",
                r.""DistributionChannel"" 
                "
                };
                source10.Columns = new StiDataColumnsCollection
                {
                    new StiDataColumn("SqlFieldName", "SqlFieldName", ((string)_localizer["SqlFieldName"]), typeof(string)),
                    new StiDataColumn("OrderId", "OrderId", ((string)_localizer["OrderId"]), typeof(int)),
                    new StiDataColumn("$ID$", "$ID$", "$ID$", typeof(int)),
                    new StiDataColumn("RawText", "RawText", ((string)_localizer["RawText"]), typeof(string)),
                    new StiDataColumn("Value", "Value", ((string)_localizer["Value"]), typeof(string)),
                    new StiDataColumn("IsMissing", "IsMissing", ((string)_localizer["IsMissing"]), typeof(string)),
                    new StiDataColumn("IsCivilServantRespondent", "IsCivilServantRespondent", ((string)_localizer["IsCivilServantRespondent"]), typeof(string)),
                    new StiDataColumn("UserParticipated", "UserParticipated", ((string)_localizer["UserParticipated"]), typeof(string)),
                    new StiDataColumn("Source", "Source", ((string)_localizer["Source"]), typeof(string)),
                    new StiDataColumn("ParticipantType", "ParticipantType", ((string)_localizer["ParticipantType"]), typeof(int)),
                    new StiDataColumn("ExternalUserId", "ExternalUserId", ((string)_localizer["ExternalUserId"]), typeof(string)),
                    new StiDataColumn("DistributionChannel", "DistributionChannel", ((string)_localizer["DistributionChannel"]), typeof(string))
                };
                // The grid and spreadsheet sources were added in the loops, so the dictionary
                // lists them first, followed by these eleven in this order.
                report1.Dictionary.DataSources.AddRange(new StiPostgreSQLSource[] {
                    respondentDataSource,
                    source3,
                    source2,
                    questionSources,
                    source5,
                    source7,
                    source6,
                    source9,
                    source8,
                    source10,
                    source4
                });
                // Registration and the first Synchronize run only after every data source is in
                // the dictionary, and before the fixed relations are added.
                report1.RegReportDataSources();
                report1.Dictionary.Synchronize();


                // Fixed relations, each matching "$ID$" to "$ID$". respondentDataSource, source3
                // and questionSources each appear as the first source several times, so the answer
                // tables can be reached from the respondent source, from the per-row answer table
                // or from Analytics. The three name strings only have to be distinct per relation.
                report1.Dictionary.Relations.Add(new StiDataRelation("Data1_1_1_RelationName", "Data1_1_1_RelationNameInReport",
                    "Data1_1_1_RelationNameInReport", source3, respondentDataSource, new string[] { "$ID$" }, new string[] { "$ID$" }));
                report1.Dictionary.Relations.Add(new StiDataRelation("Data1_1_2_RelationName", "Data1_1_2_RelationNameInReport",
                    "Data1_1_2_RelationNameInReport", source3, questionSources, new string[] { "$ID$" }, new string[] { "$ID$" }));
                report1.Dictionary.Relations.Add(new StiDataRelation("Data1_1_3_RelationName", "Data1_1_3_RelationNameInReport",
                    "Data1_1_3_RelationNameInReport", respondentDataSource, questionSources, new string[] { "$ID$" }, new string[] { "$ID$" }));
                report1.Dictionary.Relations.Add(new StiDataRelation("Data1_1_4_RelationName", "Data1_1_4_RelationNameInReport",
                    "Data1_1_4_RelationNameInReport", source3, source5, new string[] { "$ID$" }, new string[] { "$ID$" }));
                report1.Dictionary.Relations.Add(new StiDataRelation("Data1_1_5_RelationName", "Data1_1_5_RelationNameInReport",
                    "Data1_1_5_RelationNameInReport", respondentDataSource, source5, new string[] { "$ID$" }, new string[] { "$ID$" }));
                report1.Dictionary.Relations.Add(new StiDataRelation("Data1_1_6_RelationName", "Data1_1_6_RelationNameInReport",
                    "Data1_1_6_RelationNameInReport", respondentDataSource, source6, new string[] { "$ID$" }, new string[] { "$ID$" }));
                report1.Dictionary.Relations.Add(new StiDataRelation("Data1_1_7_RelationName", "Data1_1_7_RelationNameInReport",
                    "Data1_1_7_RelationNameInReport", respondentDataSource, source7, new string[] { "$ID$" }, new string[] { "$ID$" }));
                report1.Dictionary.Relations.Add(new StiDataRelation("Data1_1_8_RelationName", "Data1_1_8_RelationNameInReport",
                    "Data1_1_8_RelationNameInReport", source3, source8, new string[] { "$ID$" }, new string[] { "$ID$" }));
                report1.Dictionary.Relations.Add(new StiDataRelation("Data1_1_9_RelationName", "Data1_1_9_RelationNameInReport",
                    "Data1_1_9_RelationNameInReport", respondentDataSource, source8, new string[] { "$ID$" }, new string[] { "$ID$" }));
                report1.Dictionary.Relations.Add(new StiDataRelation("Data1_1_10_RelationName", "Data1_1_10_RelationNameInReport",
                    "Data1_1_10_RelationNameInReport", respondentDataSource, source10, new string[] { "$ID$" }, new string[] { "$ID$" }));
                report1.Dictionary.Relations.Add(new StiDataRelation("Data1_1_11_RelationName", "Data1_1_11_RelationNameInReport",
                    "Data1_1_11_RelationNameInReport", questionSources, source10, new string[] { "$ID$" }, new string[] { "$ID$" }));
                report1.Dictionary.Relations.Add(new StiDataRelation("Data1_1_12_RelationName", "Data1_1_12_RelationNameInReport",
                    "Data1_1_12_RelationNameInReport", source3, source9, new string[] { "$ID$" }, new string[] { "$ID$" }));
                report1.Dictionary.Relations.Add(new StiDataRelation("Data1_1_14_RelationName", "Data1_1_14_RelationNameInReport",
                    "Data1_1_14_RelationNameInReport", respondentDataSource, source9, new string[] { "$ID$" }, new string[] { "$ID$" }));
                report1.Dictionary.Relations.Add(new StiDataRelation("Data1_1_15_RelationName", "Data1_1_15_RelationNameInReport",
                    "Data1_1_15_RelationNameInReport", questionSources, source9, new string[] { "$ID$" }, new string[] { "$ID$" }));
                // Relations are registered only after both the loop relations and the fixed ones
                // exist, followed by another Synchronize.
                report1.Dictionary.RegRelations(false);
                report1.Dictionary.Synchronize();
                // Two string variables flagged for use as SQL parameters: $Username$ shown as
                // "Respondent ID" and $ID$ shown as "FLOW". They share names with respondent
                // columns but are separate dictionary entries.
                report1.Dictionary.Variables.Add(new StiVariable
                {
                    AllowNullableString = true,
                    Alias = "Respondent ID",
                    Description = "Respondent ID",
                    Name = "$Username$",
                    AllowUseAsSqlParameter = true,
                    Key = "$Username$",
                    Type = typeof(string)
                });
                report1.Dictionary.Variables.Add(new StiVariable
                {
                    AllowNullableString = true,
                    Alias = "FLOW",
                    Description = "FLOW",
                    Name = "$ID$",
                    AllowUseAsSqlParameter = true,
                    Key = "$ID$",
                    Type = typeof(string)
                });
                // Saved in JSON form to <report.Id>.mrt. DeleteReportFile and GetReportFilePath
                // build the same file name, but this folder belongs to the AccessLevel 0 author,
                // so those methods find the file only when given that author's id.
                report1.Save(new StiJsonReportSLService(), System.IO.Path.Combine(filePath, $"{report.Id}.mrt"));
            }
            catch (Exception ex)
            {
                // Logs and returns without rethrowing, so a missing author, user or isolation, or
                // a failed save, shows up only in the log.
                Serilog.Log.Error(ex, ex.Message);
            }
        }

        /// <summary>
        /// Creates &lt;reportId&gt;.mrt for the given user by loading the shared
        /// Report_Template.mrt and rewriting its connection strings, instead of building a
        /// dictionary. Errors are logged and swallowed, as in CreateQuestionnaireReport.
        /// </summary>
        public void CreateReportFile(Guid reportId, Guid userId)
        {
            try
            {
                // The questionnaire id is reached through the report's ParentId folder.
                var report = ReportController.GetReport(_context.Reports, reportId);
                var folderId = report.ParentId;
                var folder = FolderController.GetFolder(_context.Folders, folderId);
                var questionnaireId = folder.QuestionnaireId;

                var questionnaireAdmin = _context.QuestionnaireAuthors.FirstOrDefault(x => x.QuestionnaireId == questionnaireId && x.AccessLevel == 0);
                // Unlike CreateQuestionnaireReport, the folder comes from userId, so the file
                // lands in that user's QuestionnaireReports folder.
                var user = _context.Users.FirstOrDefault(x => x.Id == userId.ToString());
                string filePath = Path.Combine(_env.WebRootPath, "Users", user.Folder, "QuestionnaireReports");
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }
                // This is the output path; the template at the path below is only read, never
                // changed.
                var finlalPath = Path.Combine(filePath, $"{reportId.ToString()}.mrt");
                var report1 = new StiReport().Load(
                    Path.Combine(_env.WebRootPath, "Content", "Scripts", "Reports", "Report_Template.mrt"));
                // Each database entry is updated only when the template defines it, since the
                // lookup is checked for null first. The two entries read separate configuration
                // keys.
                if ((StiPostgreSQLDatabase)report1.Dictionary.Databases["Questionnaire"] != null)
                    ((StiPostgreSQLDatabase)report1.Dictionary.Databases["Questionnaire"]).ConnectionString = _configuration["DbConnectionString:DbConnectionString"];
                if ((StiPostgreSQLDatabase)report1.Dictionary.Databases["Questionnaire_Isolated"] != null)
                    ((StiPostgreSQLDatabase)report1.Dictionary.Databases["Questionnaire_Isolated"]).ConnectionString = _configuration["DbConnection:DbConnectionString"];
                // Saved with the plain Save overload, not the JSON save service used in
                // CreateQuestionnaireReport.
                report1.Save(finlalPath);
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
            }
        }


        /// <summary>
        /// Removes &lt;reportId&gt;.mrt from the owner's folder; a missing file is not an error.
        /// </summary>
        public void DeleteReportFile(Guid reportId, Guid reportOwnerId)
        {
            try
            {
                // An unknown owner leaves user null, and the exception from user.Folder is logged,
                // not rethrown.
                var user = _context.Users.FirstOrDefault(x => x.Id == reportOwnerId.ToString());
                string path = Path.Combine(_env.WebRootPath, "Users", user.Folder, "QuestionnaireReports", $"{reportId.ToString()}.mrt");
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
            }
        }

        /// <summary>
        /// Создает папку для версий отчета и сохраняет копию текущего отчета как версию
        /// </summary>
        public void CreateVersionFile(Guid reportId, Guid versionId, Guid userId)
        {
            // Takes a snapshot by copying the current <reportId>.mrt to
            // Versions/<reportId>/<versionId>.mrt. Copy overwrites, so reusing a versionId
            // replaces the earlier snapshot.
            try
            {
                var user = _context.Users.FirstOrDefault(x => x.Id == userId.ToString());
                // A missing user becomes an explicit exception so the log shows a clear message
                // before it is rethrown.
                if (user == null) throw new Exception("User not found");

                // Путь к оригинальному файлу отчета
                string originalPath = Path.Combine(_env.WebRootPath, "Users", user.Folder, "QuestionnaireReports", $"{reportId.ToString()}.mrt");

                // A report without a main file cannot be versioned; this throws before any version
                // folder is created.
                if (!System.IO.File.Exists(originalPath))
                {
                    throw new Exception($"Report file not found at path: {originalPath}");
                }

                // Папка для версий
                string versionsDir = Path.Combine(_env.WebRootPath, "Users", user.Folder, "QuestionnaireReports", "Versions", reportId.ToString());
                // The per-report version folder is created on the first snapshot only.
                if (!Directory.Exists(versionsDir))
                {
                    Directory.CreateDirectory(versionsDir);
                }

                // Путь для сохранения версии
                string versionPath = Path.Combine(versionsDir, $"{versionId}.mrt");

                // Копируем оригинальный отчет в папку версий
                System.IO.File.Copy(originalPath, versionPath, true);
            }
            catch (Exception ex)
            {
                // Unlike the report-file methods, failures here are logged and then rethrown, so
                // callers see them.
                Serilog.Log.Error(ex, "Error creating version file: {Message}", ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Копирует версию из одного отчета в другой
        /// </summary>
        public void CopyVersionFile(Guid sourceReportId, Guid sourceVersionId, Guid targetReportId, Guid targetVersionId, Guid userId)
        {
            // Source and target both live under the same user's folder, so this never copies
            // between users. An existing target version file is overwritten.
            try
            {
                var user = _context.Users.FirstOrDefault(x => x.Id == userId.ToString());
                if (user == null) throw new Exception("User not found");

                // Путь к исходному файлу версии
                string sourceVersionPath = Path.Combine(_env.WebRootPath, "Users", user.Folder,
                    "QuestionnaireReports", "Versions", sourceReportId.ToString(), $"{sourceVersionId}.mrt");

                // Checked before the target folder is created, so a missing source leaves no empty
                // directory behind.
                if (!System.IO.File.Exists(sourceVersionPath))
                {
                    throw new Exception($"Source version file not found at path: {sourceVersionPath}");
                }

                // Папка для версий целевого отчета
                string targetVersionsDir = Path.Combine(_env.WebRootPath, "Users", user.Folder,
                    "QuestionnaireReports", "Versions", targetReportId.ToString());

                // The target report's version folder is created when it receives its first
                // version.
                if (!Directory.Exists(targetVersionsDir))
                {
                    Directory.CreateDirectory(targetVersionsDir);
                }

                // Путь для сохранения версии в целевом отчете
                string targetVersionPath = Path.Combine(targetVersionsDir, $"{targetVersionId}.mrt");

                // Копируем версию из исходного отчета в целевой
                System.IO.File.Copy(sourceVersionPath, targetVersionPath, true);
            }
            catch (Exception ex)
            {
                // Rethrown after logging, as in CreateVersionFile.
                Serilog.Log.Error(ex, "Error copying version file: {Message}", ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Удаляет файл версии и папку если она пустая
        /// </summary>
        public void DeleteVersionFile(Guid reportId, Guid versionId, Guid userId)
        {
            // Removes one version file, then removes the report's version folder if no files
            // remain. Errors are logged without rethrowing.
            try
            {
                var user = _context.Users.FirstOrDefault(x => x.Id == userId.ToString());
                // An unknown user returns quietly, with nothing logged.
                if (user == null) return;

                string versionPath = Path.Combine(_env.WebRootPath, "Users", user.Folder,
                    "QuestionnaireReports", "Versions", reportId.ToString(), $"{versionId}.mrt");

                if (System.IO.File.Exists(versionPath))
                {
                    System.IO.File.Delete(versionPath);
                }

                // Проверяем, пуста ли папка версий
                string versionsDir = Path.Combine(_env.WebRootPath, "Users", user.Folder,
                    "QuestionnaireReports", "Versions", reportId.ToString());

                // Only files directly in the folder are counted. The non-recursive Delete throws
                // IOException if a subfolder exists, and the catch logs it.
                if (Directory.Exists(versionsDir) && !Directory.EnumerateFiles(versionsDir).Any())
                {
                    Directory.Delete(versionsDir);
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "Error deleting version file: {Message}", ex.Message);
            }
        }

        /// <summary>
        /// Удаляет всю папку версий отчета с проверкой существования
        /// </summary>
        public void DeleteVersionsFolder(Guid reportId, Guid userId)
        {
            // Deletes Versions/<reportId> and everything in it. None of the outcomes throws to the
            // caller.
            try
            {
                var user = _context.Users.FirstOrDefault(x => x.Id == userId.ToString());
                // Unlike DeleteVersionFile, an unknown user is logged as a warning before
                // returning.
                if (user == null)
                {
                    Serilog.Log.Warning("User {UserId} not found when deleting versions folder for report {ReportId}", userId, reportId);
                    return;
                }

                string versionsDir = Path.Combine(_env.WebRootPath, "Users", user.Folder,
                    "QuestionnaireReports", "Versions", reportId.ToString());

                if (Directory.Exists(versionsDir))
                {
                    // The recursive delete removes all version files and any subfolders in one
                    // call.
                    Directory.Delete(versionsDir, true);
                }
                else
                {
                    // A missing folder is logged at information level and treated as done.
                    Serilog.Log.Information("Versions folder for report {ReportId} does not exist: {Path}", reportId, versionsDir);
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "Error deleting versions folder for report {ReportId}: {Message}", reportId, ex.Message);
            }
        }

        /// <summary>
        /// Возвращает полный путь к файлу отчета
        /// </summary>
        public string GetReportFilePath(Guid reportId, Guid userId)
        {
            // Builds the path without checking that the file exists. An unknown user throws, and
            // with no catch here the exception reaches the caller.
            var user = _context.Users.FirstOrDefault(x => x.Id == userId.ToString());
            if (user == null)
                throw new Exception("User not found");

            return Path.Combine(_env.WebRootPath, "Users", user.Folder, "QuestionnaireReports", $"{reportId}.mrt");
        }

        /// <summary>
        /// Возвращает полный путь к файлу версии отчета
        /// </summary>
        public string GetVersionFilePath(Guid reportId, Guid versionId, Guid userId)
        {
            // Same layout that CreateVersionFile writes: Versions/<reportId>/<versionId>.mrt under
            // the user's folder.
            var user = _context.Users.FirstOrDefault(x => x.Id == userId.ToString());
            if (user == null)
                throw new Exception("User not found");

            return Path.Combine(_env.WebRootPath, "Users", user.Folder, "QuestionnaireReports",
                "Versions", reportId.ToString(), $"{versionId}.mrt");
        }

        /// <summary>
        /// Проверяет существование файла
        /// </summary>
        public bool FileExists(string filePath)
        {
            // File.Exists returns false for a null, empty or inaccessible path rather than
            // throwing.
            return System.IO.File.Exists(filePath);
        }

        /// <summary>
        /// Применяет файл версии к основному файлу отчета
        /// </summary>
        public void ApplyVersionFile(Guid reportId, Guid versionId, Guid userId)
        {
            // Restores a version by copying it over the main report file. The version path is
            // resolved first, so an unknown user throws "User not found" before anything else;
            // each path helper runs its own user query.
            string versionFilePath = GetVersionFilePath(reportId, versionId, userId);
            string reportFilePath = GetReportFilePath(reportId, userId);

            // The main report file need not exist, because Copy with overwrite creates or replaces
            // it. There is no catch here, so copy failures also reach the caller.
            if (FileExists(versionFilePath))
            {
                System.IO.File.Copy(versionFilePath, reportFilePath, true);
            }
            else
            {
                // The exception carries the version path, so the caller can tell which file was
                // missing.
                throw new FileNotFoundException("Version file not found", versionFilePath);
            }
        }

        /// <summary>
        /// Turns an analytics key such as "Sheet0_A1" into a display label. The part before the
        /// first '_' names the sheet, and its number after "Sheet" is a zero-based index into the
        /// configuration's "sheets" array; the part after the '_' is the cell. If sheets[0] has
        /// name "Budget", the result is "Budget A1".
        /// </summary>
        private string GetActualCellNameSpreadsheet(string spreadsheetConfiguration, string cellAnaliticsName)
        {
            // Only the first two '_'-separated parts are used, so "Sheet0_A1_x" gives cell "A1",
            // while a key with no '_' throws IndexOutOfRangeException.
            string sheetName = cellAnaliticsName.Split('_')[0];
            string cellName = cellAnaliticsName.Split('_')[1];
            // The configuration JSON is parsed again on every call, and the caller makes one call
            // per cell column.
            var jsonObject = JObject.Parse(spreadsheetConfiguration);
            var sheets = (JArray)jsonObject["sheets"];
            // int.Parse throws FormatException if the text left after removing every "Sheet" is
            // not a number, and an index past the end of the array also throws.
            var selectedSheet = sheets[int.Parse(sheetName.Replace("Sheet", ""))] as JObject;
            // Joins the two parts with a single space. A sheet with no "name" property makes
            // selectedSheet["name"] null, and ToString then throws.
            var resultCellName = String.Join(' ', new[] { selectedSheet["name"].ToString(), cellName });
            return resultCellName;
        }
    }
}
