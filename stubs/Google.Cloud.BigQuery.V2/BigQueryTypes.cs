// Stand-in for the Google.Cloud.BigQuery.V2 package: only the members this repository calls.
using System.Collections;
using Google.Apis.Bigquery.v2.Data;

namespace Google.Cloud.BigQuery.V2
{
    public enum BigQueryDbType
    {
        Int64, Float64, Bool, String, Bytes, Date, DateTime, Time, Timestamp, Array, Struct
    }

    public sealed class BigQueryParameter
    {
        public BigQueryParameter(string name, BigQueryDbType? type, object value)
        {
            Name = name;
            Type = type;
            Value = value;
        }

        internal string Name { get; }
        internal BigQueryDbType? Type { get; }
        internal object Value { get; }

        // DATE values are stored as yyyy-MM-dd text, so a DateTime given for a DATE parameter is bound the same way.
        internal object SqliteValue => Type == BigQueryDbType.Date && Value is DateTime date ? date.ToString("yyyy-MM-dd") : Value ?? DBNull.Value;
    }

    public sealed class QueryOptions
    {
        public bool? DryRun { get; set; }
        public DatasetReference DefaultDataset { get; set; }
    }

    public sealed class BigQueryDataset
    {
        internal BigQueryDataset(DatasetReference reference) => Reference = reference;

        public DatasetReference Reference { get; }
    }

    public sealed class BigQueryTable
    {
        internal BigQueryTable(TableReference reference, TableSchema schema)
        {
            Reference = reference;
            Schema = schema;
        }

        public TableReference Reference { get; }
        public TableSchema Schema { get; }
    }

    public sealed class BigQueryJob
    {
        internal BigQueryJob(JobStatistics statistics) => Statistics = statistics;

        public JobStatistics Statistics { get; }
    }

    public sealed class BigQueryRow
    {
        private readonly Dictionary<string, object> values;

        internal BigQueryRow(Dictionary<string, object> values) => this.values = values;

        /// <summary>
        /// Gives the raw SQLite value, with no conversion to the .NET type of the BigQuery column
        /// as in the real row.
        /// </summary>
        public object this[string name] => values[name];
    }

    public sealed class BigQueryResults : IEnumerable<BigQueryRow>
    {
        private readonly List<BigQueryRow> rows;

        internal BigQueryResults(List<BigQueryRow> rows) => this.rows = rows;

        public IEnumerator<BigQueryRow> GetEnumerator() => rows.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
