// Stand-in for the Google.Apis.Bigquery.v2 package's data types: only the members this repository calls.
namespace Google.Apis.Bigquery.v2.Data
{
    public class DatasetReference
    {
        public string DatasetId { get; set; }
        public string ProjectId { get; set; }
    }

    public class TableReference
    {
        public string ProjectId { get; set; }
        public string DatasetId { get; set; }
        public string TableId { get; set; }
    }

    public class TableSchema
    {
        public IList<TableFieldSchema> Fields { get; set; }
    }

    public class TableFieldSchema
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Mode { get; set; }
    }

    public class JobStatistics
    {
        public JobStatistics2 Query { get; set; }
    }

    public class JobStatistics2
    {
        public TableSchema Schema { get; set; }
    }
}
