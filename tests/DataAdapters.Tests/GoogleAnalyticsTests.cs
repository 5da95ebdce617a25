/*
 * Checks the Google Analytics providers against an AnalyticsStandIn server that the fixture starts
 * once for the test class. The fixture writes a JSON file that holds the column metadata, one
 * account with one property and two views, and rows whose dates are counted back from today. The
 * server's URL goes into the environment variable named by AnalyticsService.ServerUrlSetting, and
 * the service-account secret gets that URL plus "token" as its token address. Report assembles the
 * connection string for one report of view 5001.
 */
using System.Data;
using System.Text.Json.Nodes;
using AnalyticsServer;
using Google.Apis.Analytics.v3;
using Microsoft.AspNetCore.Builder;
using Stimulsoft.Data.GoogleAnalytics;
using Xunit;

namespace DataAdapters.Tests
{
    public sealed class AnalyticsFixture : IDisposable
    {
        private readonly WebApplication server;
        private readonly string dataFile = Path.GetTempFileName();

        public AnalyticsFixture()
        {
            // The column status defaults to PUBLIC. Only ga:visitors is marked DEPRECATED, and the
            // metric list test expects it to be left out.
            JsonObject Column(string id, string type, string dataType, string uiName, string status = "PUBLIC") =>
                new() { ["id"] = id, ["attributes"] = new JsonObject { ["type"] = type, ["dataType"] = dataType, ["uiName"] = uiName, ["status"] = status } };
            // Dates are written as yyyyMMdd relative to DateTime.Today, so the relative ranges
            // such as 2daysago in the tests select fixed rows whatever day they run.
            JsonObject Row(int daysAgo, string country, int sessions, double duration) =>
                new() { ["ga:date"] = DaysAgo(daysAgo).ToString("yyyyMMdd"), ["ga:country"] = country, ["ga:sessions"] = sessions, ["ga:sessionDuration"] = duration };

            var data = new JsonObject
            {
                ["columns"] = new JsonArray(
                    Column("ga:date", "DIMENSION", "STRING", "Date"),
                    Column("ga:country", "DIMENSION", "STRING", "Country"),
                    Column("ga:sessions", "METRIC", "INTEGER", "Sessions"),
                    Column("ga:sessionDuration", "METRIC", "TIME", "Session Duration"),
                    Column("ga:visitors", "METRIC", "INTEGER", "Visitors", "DEPRECATED")),
                ["accounts"] = new JsonArray(new JsonObject
                {
                    ["id"] = "1001", ["name"] = "Studio",
                    ["webProperties"] = new JsonArray(new JsonObject
                    {
                        ["id"] = "UA-1001-1", ["name"] = "surveys.example",
                        ["profiles"] = new JsonArray(
                            new JsonObject
                            {
                                ["id"] = "5001", ["name"] = "All data",
                                ["rows"] = new JsonArray(Row(1, "France", 3, 60), Row(1, "France", 4, 30.5), Row(2, "Germany", 5, 10), Row(10, "France", 7, 1))
                            },
                            new JsonObject { ["id"] = "5002", ["name"] = "Test", ["rows"] = new JsonArray() })
                    })
                })
            };
            File.WriteAllText(dataFile, data.ToJsonString());
            server = AnalyticsStandIn.Start(dataFile, 0);
            var url = server.Urls.First() + "/";
            Environment.SetEnvironmentVariable(AnalyticsService.ServerUrlSetting, url);
            Secret = ServiceAccount.Base64Secret(url + "token");
        }

        public string Secret { get; }

        public static DateTime DaysAgo(int days) => DateTime.Today.AddDays(-days);

        public string Report(string metrics, string dimensions, string startDate, string endDate) =>
            $"Base64EncodedAuthSecret={Secret};AccountId=1001;PropertyId=UA-1001-1;ViewId=5001;Metrics={metrics};Dimensions={dimensions};StartDate={startDate};EndDate={endDate}";

        public void Dispose()
        {
            server.StopAsync().GetAwaiter().GetResult();
            File.Delete(dataFile);
        }
    }

    public class GoogleAnalyticsTests : IClassFixture<AnalyticsFixture>
    {
        private readonly AnalyticsFixture fixture;

        public GoogleAnalyticsTests(AnalyticsFixture fixture) => this.fixture = fixture;

        [Fact]
        public void AccountPropertyAndViewLists()
        {
            var provider = new StiGoogleAnalyticsProvider($"Base64EncodedAuthSecret={fixture.Secret}");

            Assert.Equal(new[] { KeyValuePair.Create("1001", "Studio") }, provider.GetAccounts());
            Assert.Equal(new[] { KeyValuePair.Create("UA-1001-1", "surveys.example") }, provider.GetProperties("1001"));
            Assert.Equal(new[] { KeyValuePair.Create("5001", "All data"), KeyValuePair.Create("5002", "Test") }, provider.GetViews("1001", "UA-1001-1"));
        }

        [Fact]
        public void MetricAndDimensionLists_HoldOnlyPublicColumns()
        {
            var provider = new StiGoogleAnalyticsProvider($"Base64EncodedAuthSecret={fixture.Secret}");

            // The expected order is the order of the file's columns, and each entry's Value holds
            // the column's attributes, so [1] is ga:sessionDuration with uiName "Session
            // Duration".
            Assert.Equal(new[] { "ga:sessions", "ga:sessionDuration" }, provider.GetAllMetrics().Select(m => m.Key));
            Assert.Equal("Session Duration", provider.GetAllMetrics()[1].Value["uiName"]);
            Assert.Equal(new[] { "ga:date", "ga:country" }, provider.GetAllDimensions().Select(d => d.Key));
        }

        [Fact]
        public void GetTable_ConvertsTheRowsOfTheDateRangeToTheColumnTypes()
        {
            // A range from 2daysago to 2daysago keeps only the Germany row. Columns are named by
            // uiName, dimensions come before metrics, and INTEGER and TIME become long (5L) and a
            // TimeSpan of 10 seconds.
            var table = new StiGoogleAnalyticsReportingProvider(fixture.Report("ga:sessions,ga:sessionDuration", "ga:date,ga:country", "2daysago", "2daysago")).GetTable(null);

            Assert.Equal(new[] { "Date", "Country", "Sessions", "Session Duration" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { AnalyticsFixture.DaysAgo(2), "Germany", 5L, TimeSpan.FromSeconds(10) }, Assert.Single(table.Rows.Cast<DataRow>()).ItemArray);
        }

        [Fact]
        public void GetTable_AsksForAPageOfTheGivenCount()
        {
            // Four rows fall within 30daysago to today, so a single row shows that count limits
            // the page rather than the date range.
            var table = new StiGoogleAnalyticsReportingProvider(fixture.Report("ga:sessions", "ga:date", "30daysago", "today")).GetTable(null, count: 1);

            Assert.Single(table.Rows);
        }

        [Fact]
        public void GetEmptyDatasetOfSameSchema_HasTheColumnsOfTheReportAndNoRows()
        {
            // The blank entry between the commas in the metric list is dropped, leaving three
            // columns. The dataset is named after AccountId 1001 and its table after ViewId 5001.
            var dataSet = new StiGoogleAnalyticsReportingProvider(fixture.Report("ga:sessions, ,ga:sessionDuration", "ga:date", "7daysAgo", "today")).GetEmptyDatasetOfSameSchema();

            Assert.Equal("1001", dataSet.DataSetName);
            var table = Assert.Single(dataSet.Tables.Cast<DataTable>());
            Assert.Equal("5001", table.TableName);
            Assert.Equal(new[] { "Date", "Sessions", "Session Duration" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { typeof(DateTime), typeof(long), typeof(TimeSpan) }, table.Columns.Cast<DataColumn>().Select(c => c.DataType));
            Assert.Empty(table.Rows);
        }

        [Fact]
        public void WithoutASecret_TheProvidersThrow()
        {
            // Without Base64EncodedAuthSecret, both constructors throw at once instead of failing
            // on a later call.
            Assert.Throws<ArgumentNullException>(() => new StiGoogleAnalyticsProvider("AccountId=1001"));
            Assert.Throws<ArgumentNullException>(() => new StiGoogleAnalyticsReportingProvider("AccountId=1001"));
        }

        /// <summary>
        /// Keys match case-insensitively and quotes around a value are stripped. A missing key, a
        /// key without =, or an empty string gives null.
        /// </summary>
        [Theory]
        [InlineData("ViewId", "AccountId=1;ViewId=5001", "5001")]
        [InlineData("viewid", "VIEWID=\"5001\"", "5001")]
        [InlineData("ViewId", "AccountId=1", null)]
        [InlineData("ViewId", "ViewId", null)]
        [InlineData("ViewId", "", null)]
        public void ConnectionStringKey_FollowsTheParsingRules(string key, string connectionString, string expected)
        {
            Assert.Equal(expected, StiConnectionStringHelper.GetConnectionStringKey(key, connectionString));
        }
    }
}
