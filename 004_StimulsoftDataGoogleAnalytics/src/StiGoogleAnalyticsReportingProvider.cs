/*
 * Runs one Google Analytics Reporting v4 query that is described entirely by the connection
 * string, and turns the response into ADO.NET tables. The constructor parses the credential, the
 * account, property and view ids, comma-separated metric and dimension lists, and the start and
 * end dates into fields. GetTable builds columns from the metadata catalogue (dimensions first,
 * then metrics), requests the report, and fills each row in that same order, converting every cell
 * by its column type. GetEmptyDatasetOfSameSchema instead asks for zero rows and builds columns
 * from the response headers. Column names and types come from StiGoogleAnalyticsProvider's cached
 * v3 catalogue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using Google.Apis.Analytics.v3;
using Google.Apis.Analytics.v3.Data;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Services;
using Newtonsoft.Json;

namespace Stimulsoft.Data.GoogleAnalytics
{
    public class StiGoogleAnalyticsReportingProvider
    {
        /// <summary>
        /// Kept so that GetDataColumn can build a v3 provider for metadata lookups.
        /// </summary>
        private string connectionString;
        private GoogleCredential googleCredential;
        private Google.Apis.AnalyticsReporting.v4.AnalyticsReportingService analyticsReportingService;

        private string accountId;
        private string propertyId;
        private string viewId;

        /// <summary>
        /// Null when the key is absent or empty; every loop over these arrays checks for null
        /// first.
        /// </summary>
        private string[] metricKeys;
        private string[] dimensionKeys;

        /// <summary>
        /// Raw text, resolved later by GetDateText, so relative forms like "today" are evaluated at
        /// each request.
        /// </summary>
        private string startDate;
        private string endDate;

        private Google.Apis.AnalyticsReporting.v4.AnalyticsReportingService GetAnalyticsReportingService()
        {
            if (analyticsReportingService == null)
            {
                analyticsReportingService = new Google.Apis.AnalyticsReporting.v4.AnalyticsReportingService(new Google.Apis.Services.BaseClientService.Initializer()
                {
                    HttpClientInitializer = googleCredential
                });
            }
            return analyticsReportingService;
        }

        /// <summary>
        /// Dimension columns come before metric columns, which must match the order in which
        /// GetTable writes the cells.
        /// </summary>
        private DataTable CreateEmptyDataTable()
        {
            var dataTable = new DataTable(this.propertyId);
            if (dimensionKeys != null)
            {
                foreach (var item in this.dimensionKeys)
                {
                    var dataColumn = GetDataColumn(item);
                    dataTable.Columns.Add(dataColumn);
                }
            }
            if (metricKeys != null)
            {
                foreach (var item in this.metricKeys)
                {
                    var dataColumn = GetDataColumn(item);
                    dataTable.Columns.Add(dataColumn);
                }
            }
            return dataTable;
        }

        public DataTable GetTable(string tableName, string query = null, int? index = null, int? count = null)
        {
            var dataTable = CreateEmptyDataTable();
            // Passing an explicit null count overrides GetReport's default of 1, so PageSize is
            // sent as null.
            var response = GetReport(count);
            // Rows from every report in the response are appended to the same table.
            foreach (Google.Apis.AnalyticsReporting.v4.Data.Report reportItem in response.Reports)
            {
                var rows = reportItem.Data.Rows;
                if (rows != null)
                {
                    foreach (var reportRow in rows)
                    {
                        // Force it only for this block for convert strings to decimal values in the record
                        var oldCultureInfo = Thread.CurrentThread.CurrentCulture;
                        // GetValue parses TimeSpan seconds with double.TryParse, which reads the
                        // current culture, so "12.5" is read as 12.5 seconds here whatever the
                        // thread culture is. The finally block restores the culture even if a cell
                        // conversion throws.
                        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
                        try
                        {
                            DataRow row = dataTable.NewRow();
                            var columnIndex = 0;
                            // Null dimensions are treated as an empty list, so metric values then
                            // start at column 0.
                            foreach (var val in reportRow.Dimensions ?? new List<string>())
                            {
                                row[columnIndex] = GetValue(val, dataTable.Columns[columnIndex]);
                                columnIndex++;
                            }
                            // For example, with dimensions ga:date,ga:country and metric
                            // ga:sessions, cells 0 and 1 take the dimensions and cell 2 takes the
                            // session count. Only one date range is requested, so there is one
                            // value list.
                            foreach (var metric in reportRow.Metrics)
                            {
                                foreach (var val in metric.Values)
                                {
                                    row[columnIndex] = GetValue(val, dataTable.Columns[columnIndex]);
                                    columnIndex++;
                                }
                            }
                            dataTable.Rows.Add(row);

                        }
                        finally
                        {
                            Thread.CurrentThread.CurrentCulture = oldCultureInfo;
                        }
                    }
                }
            }
            return dataTable;
        }

        /// <summary>
        /// Chooses the conversion by column name and type. A "Date" column is parsed as yyyyMMdd,
        /// and a TimeSpan column treats the text as seconds, so "90" becomes 1.5 minutes. Other
        /// non-string types are parsed as JSON, so "42" in a long column becomes 42L. If a date or
        /// seconds parse fails, the raw text is returned.
        /// </summary>
        private object GetValue(string textValue, DataColumn dataColumn)
        {
            var type = dataColumn.DataType;

            //problem with DateTime
            if (dataColumn.ColumnName == "Date")
            {
                if (DateTime.TryParseExact(textValue, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime outputValue))
                {
                    return outputValue;
                }
            }
            else if (type == typeof(TimeSpan))
            {
                if (double.TryParse(textValue, out double val))
                {
                    return TimeSpan.FromSeconds(val);
                }
            }
            else if (type != typeof(string))
            {
                return JsonConvert.DeserializeObject(textValue, type);
            }

            return textValue;
        }

        /// <summary>
        /// Creates a provider per column, but the catalogue cache is static, so metadata is fetched
        /// at most once. If the key is not in the catalogue, the column gets an empty name and type
        /// string, and DataTable then assigns a default ColumnN name when it is added.
        /// </summary>
        private DataColumn GetDataColumn(string key)
        {
            var dataProvider = new StiGoogleAnalyticsProvider(this.connectionString);
            var allColumns = dataProvider.GetAllColumns();

            var name = string.Empty;
            var type = typeof(string);
            foreach(var item in allColumns.Items)
            {
                // No break, so if ids repeat, the last match wins.
                if (item.Id==key)
                {
                    type = ConvertType(item);
                    name = item.Attributes["uiName"];
                }
            }
            return new DataColumn(name, type);
        }


        /// <summary>
        /// ga:date is forced to DateTime before the catalogue's dataType is consulted. RECORD,
        /// STRUCT and any unknown type name fall back to string.
        /// </summary>
        private System.Type ConvertType(Column column)
        {
            //for date
            if (column.Id == "ga:date")
            {
                return typeof(DateTime);
            }

            switch (column.Attributes["dataType"])
            {
                // Standard SQL data types 

                case "STRING":
                    return typeof(string);

                case "BYTES":
                    return typeof(byte[]);

                case "INT64":
                case "INTEGER":
                    return typeof(long);

                case "FLOAT":
                case "FLOAT64":
                    return typeof(double);

                case "NUMERIC":
                    return typeof(decimal);

                case "BOOLEAN":
                case "BOOL":
                    return typeof(bool);

                case "DATE":
                case "TIMESTAMP":
                case "DATETIME":
                    return typeof(DateTime);

                case "TIME":
                    return typeof(TimeSpan);

                case "RECORD":
                case "STRUCT":
                    return typeof(string);

                default:
                    return typeof(string);
            }
        }



        /// <summary>
        /// "today" formats DateTime.Now, while "yesterday" and "NdaysAgo" count back from
        /// DateTime.Today. All three are written as yyyy-MM-dd. For example, "7daysago" gives today
        /// minus 7 days. The suffix match is case-sensitive, and any other text, including a
        /// non-numeric day count, is passed through unchanged. The text must not be null, because
        /// it reaches EndsWith.
        /// </summary>
        private string GetDateText(string text)
        {
            DateTime date;
            if (text == "today")
            {
                date = DateTime.Now;
                return date.ToString("yyyy-MM-dd");
            }
            else if (text == "yesterday")
            {
                date = DateTime.Today;
                date = date.AddDays(-1);
                return date.ToString("yyyy-MM-dd");
            }

            else if (text.EndsWith("daysago"))
            {
                var days = text.Replace("daysago", "");
                if (int.TryParse(days, out int val))
                {
                    date = DateTime.Today;
                    date = date.AddDays(-val);
                    return date.ToString("yyyy-MM-dd");
                }
            }
            return text;
        }

        /// <summary>
        /// maxResult becomes the report's PageSize; GetEmptyDatasetOfSameSchema passes 0 to get
        /// headers only.
        /// </summary>
        private Google.Apis.AnalyticsReporting.v4.Data.GetReportsResponse GetReport(int? maxResult = 1)
        {
            var dateRange = new Google.Apis.AnalyticsReporting.v4.Data.DateRange
            {
                StartDate = GetDateText(this.startDate),
                EndDate = GetDateText(this.endDate)
            };

            List<Google.Apis.AnalyticsReporting.v4.Data.Metric> metricsList = new List<Google.Apis.AnalyticsReporting.v4.Data.Metric>();

            if (metricKeys != null)
            {
                foreach (var item in this.metricKeys)
                {
                    // Each metric key is sent as a metric expression.
                    Google.Apis.AnalyticsReporting.v4.Data.Metric metric = new Google.Apis.AnalyticsReporting.v4.Data.Metric
                    {
                        Expression = item
                    };
                    metricsList.Add(metric);
                }
            }

            var dimensionsList = new List<Google.Apis.AnalyticsReporting.v4.Data.Dimension>();
            if (dimensionKeys != null)
            {
                foreach (var item in this.dimensionKeys)
                {
                    // Each dimension key is sent as a dimension name.
                    Google.Apis.AnalyticsReporting.v4.Data.Dimension dimension = new Google.Apis.AnalyticsReporting.v4.Data.Dimension
                    {
                       Name = item
                    };
                    dimensionsList.Add(dimension);
                }
            }
            // Create the ReportRequest object.
            var request = new Google.Apis.AnalyticsReporting.v4.Data.ReportRequest
            {
                PageSize = maxResult,
                DateRanges = new List<Google.Apis.AnalyticsReporting.v4.Data.DateRange> { dateRange },
                Metrics = metricsList,
                Dimensions = dimensionsList,
                ViewId = this.viewId
            };

            // Create the GetReportsRequest object.
            var getReport = new Google.Apis.AnalyticsReporting.v4.Data.GetReportsRequest
            {
                ReportRequests = new List<Google.Apis.AnalyticsReporting.v4.Data.ReportRequest> { request }
            };

            // Call the batchGet method.
            var analyticsReportingService = this.GetAnalyticsReportingService();
            return analyticsReportingService.Reports.BatchGet(getReport).Execute();
        }

        /// <summary>
        /// The DataSet is named after the account id and its table after the view id, whereas
        /// GetTable names its table after the property id.
        /// </summary>
        public DataSet GetEmptyDatasetOfSameSchema()
        {
            var dataSet = new DataSet(this.accountId);
            
            var response = GetReport(0);
            // If the response has no reports, the DataSet is returned without tables.
            if (response.Reports.Count>0)
            {
                var report = response.Reports[0];
                DataTable dataTable = new DataTable(this.viewId);
                if (report.ColumnHeader.Dimensions != null)
                {
                    foreach (var item in report.ColumnHeader.Dimensions)
                    {
                        var column = GetDataColumn(item);
                        dataTable.Columns.Add(column);
                    }
                }
                if (report.ColumnHeader.MetricHeader != null)
                {
                    // Header entry names are the metric expressions, so they resolve through the
                    // catalogue just as metric keys do.
                    foreach (var item in report.ColumnHeader.MetricHeader.MetricHeaderEntries)
                    {
                        var column = GetDataColumn(item.Name);
                        dataTable.Columns.Add(column);
                    }
                }
                dataSet.Tables.Add(dataTable);
            }
            return dataSet;
        }

        /// <summary>
        /// Every key is looked up through the prefix match in StiConnectionStringHelper, and each
        /// missing key leaves its field null.
        /// </summary>
        public StiGoogleAnalyticsReportingProvider(string connectionString)
        {
            this.connectionString = connectionString;
            var secret = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(StiConnectionStringHelper.GetConnectionStringKey("Base64EncodedAuthSecret", connectionString)));
            if (!string.IsNullOrEmpty(secret))
            {
                string[] Scopes = { Google.Apis.AnalyticsReporting.v4.AnalyticsReportingService.Scope.AnalyticsReadonly };

                this.googleCredential = GoogleCredential.FromJson(secret).CreateScoped(Scopes);
            }

            this.accountId = StiConnectionStringHelper.GetConnectionStringKey("AccountId", connectionString);
            this.propertyId = StiConnectionStringHelper.GetConnectionStringKey("PropertyId", connectionString);
            this.viewId = StiConnectionStringHelper.GetConnectionStringKey("ViewId", connectionString);

            var metrics = StiConnectionStringHelper.GetConnectionStringKey("Metrics", connectionString);
            if (!string.IsNullOrEmpty(metrics))
            {
                // Splits on commas, trims, and drops empty entries, so "ga:sessions, ,ga:users"
                // becomes two keys.
                this.metricKeys = metrics.Split(',').Select(d => d.Trim()).Where(m => !string.IsNullOrEmpty(m)).ToArray();
            }

            var dimensions = StiConnectionStringHelper.GetConnectionStringKey("Dimensions", connectionString);
            if (!string.IsNullOrEmpty(dimensions))
            {
                this.dimensionKeys = dimensions.Split(',').Select(d => d.Trim()).Where(d => !string.IsNullOrEmpty(d)).ToArray();
            }

            // Stored unresolved; GetReport converts both dates on each call.
            this.startDate = StiConnectionStringHelper.GetConnectionStringKey("StartDate", connectionString);
            this.endDate = StiConnectionStringHelper.GetConnectionStringKey("EndDate", connectionString);
        }
    }
}
