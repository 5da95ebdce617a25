// Stand-in for the Google.Apis.AnalyticsReporting.v4 package's data types: only the members this repository calls.
using Newtonsoft.Json;

namespace Google.Apis.AnalyticsReporting.v4.Data
{
    public class GetReportsRequest
    {
        [JsonProperty("reportRequests")]
        public IList<ReportRequest> ReportRequests { get; set; }
    }

    public class ReportRequest
    {
        [JsonProperty("viewId")]
        public string ViewId { get; set; }

        [JsonProperty("dateRanges")]
        public IList<DateRange> DateRanges { get; set; }

        [JsonProperty("metrics")]
        public IList<Metric> Metrics { get; set; }

        [JsonProperty("dimensions")]
        public IList<Dimension> Dimensions { get; set; }

        [JsonProperty("pageSize")]
        public int? PageSize { get; set; }
    }

    public class DateRange
    {
        [JsonProperty("startDate")]
        public string StartDate { get; set; }

        [JsonProperty("endDate")]
        public string EndDate { get; set; }
    }

    public class Metric
    {
        [JsonProperty("expression")]
        public string Expression { get; set; }
    }

    public class Dimension
    {
        [JsonProperty("name")]
        public string Name { get; set; }
    }

    public class GetReportsResponse
    {
        public IList<Report> Reports { get; set; }
    }

    /// <summary>
    /// No NextPageToken here and no PageToken on ReportRequest, unlike the package's types, so no
    /// further page of a report can be asked for.
    /// </summary>
    public class Report
    {
        public ColumnHeader ColumnHeader { get; set; }
        public ReportData Data { get; set; }
    }

    public class ColumnHeader
    {
        public IList<string> Dimensions { get; set; }
        public MetricHeader MetricHeader { get; set; }
    }

    public class MetricHeader
    {
        public IList<MetricHeaderEntry> MetricHeaderEntries { get; set; }
    }

    public class MetricHeaderEntry
    {
        public string Name { get; set; }
    }

    public class ReportData
    {
        public IList<ReportRow> Rows { get; set; }
    }

    public class ReportRow
    {
        public IList<string> Dimensions { get; set; }
        public IList<DateRangeValues> Metrics { get; set; }
    }

    public class DateRangeValues
    {
        public IList<string> Values { get; set; }
    }
}
