/*
 * Checks StiBigQueryProvider against tables that the fixture writes into a SQLite file. The
 * fixture is built once for the test class through IClassFixture. It writes shop.db into a new
 * temporary directory, puts that directory in the environment variable named by
 * BigQueryClient.DataDirectorySetting, and builds a connection string with project demo, dataset
 * shop and a newly generated service-account secret. Each test builds its own provider from that
 * string, and Dispose deletes the directory together with the file.
 */
using System.Data;
using Google;
using Google.Cloud.BigQuery.V2;
using Microsoft.Data.Sqlite;
using Stimulsoft.Data.BigQuery;
using Xunit;

namespace DataAdapters.Tests
{
    public sealed class BigQueryFixture : IDisposable
    {
        private readonly string directory = Directory.CreateTempSubdirectory().FullName;

        public BigQueryFixture()
        {
            // Pooling=False means closing this connection also releases shop.db, so Dispose can
            // later delete the whole directory recursively.
            using (var connection = new SqliteConnection($"Data Source={Path.Combine(directory, "shop.db")};Pooling=False"))
            {
                connection.Open();
                using var command = connection.CreateCommand();
                // The columns are declared with BigQuery type names, which SQLite accepts as they
                // are. The tests below expect INT64, STRING, DATE, BOOL and FLOAT64 to come back
                // as long, string, DateTime, bool and double, with the 1 and 0 stored here read as
                // true and false.
                command.CommandText = """
                    create table customers (id INT64 not null, name STRING, joined DATE, active BOOL, balance FLOAT64);
                    insert into customers values (1, 'Anna', '2023-05-14', 1, 120.5), (2, 'Boris', '2024-01-02', 0, 0);
                    create table orders (id INT64 not null, total NUMERIC, placed TIMESTAMP);
                    insert into orders values (10, 19.99, '2024-03-01T09:30:00Z');
                    """;
                command.ExecuteNonQuery();
            }
            Environment.SetEnvironmentVariable(BigQueryClient.DataDirectorySetting, directory);
            // The dataset is named shop, the same name as the database file. The first test swaps
            // in DatasetId=none and expects a GoogleApiException.
            ConnectionString = $"ProjectId=demo;DatasetId=shop;Base64EncodedAuthSecret={ServiceAccount.Base64Secret()}";
        }

        public string ConnectionString { get; }

        public void Dispose() => Directory.Delete(directory, true);
    }

    public class BigQueryTests : IClassFixture<BigQueryFixture>
    {
        private readonly BigQueryFixture fixture;

        public BigQueryTests(BigQueryFixture fixture) => this.fixture = fixture;

        [Fact]
        public void IsConnectionAvailable_AsksTheServiceForTheDatasetOfTheConnectionString()
        {
            Assert.True(new StiBigQueryProvider(fixture.ConnectionString).IsConnectionAvailable());

            var missing = new StiBigQueryProvider(fixture.ConnectionString.Replace("DatasetId=shop", "DatasetId=none"));
            // An unknown dataset throws here rather than returning false; false is kept for the
            // case without a credential below.
            Assert.Throws<GoogleApiException>(() => missing.IsConnectionAvailable());
        }

        [Fact]
        public void ConnectionString_KeysAreCaseInsensitive_AndQuotesAreStripped()
        {
            // Lower-case keys, a comma as the separator and a quoted value must still give the
            // same project and dataset.
            var connectionString = fixture.ConnectionString.Replace("ProjectId=demo;DatasetId=shop", "projectid=demo,datasetid=\"shop\"");

            Assert.True(new StiBigQueryProvider(connectionString).IsConnectionAvailable());
        }

        [Fact]
        public void WithoutACredential_EveryCallGivesEmptyData()
        {
            // There is no Base64EncodedAuthSecret key, so each call is expected to give empty
            // results rather than throw.
            var provider = new StiBigQueryProvider("ProjectId=demo;DatasetId=shop");

            Assert.False(provider.IsConnectionAvailable());
            Assert.Empty(provider.GetFullDataset().Tables);
            Assert.Empty(provider.QueryOneTable("customers").Columns);
        }

        [Fact]
        public void GetEmptyDatasetOfSameSchema_HasEveryTableWithTypedColumnsAndNoRows()
        {
            var dataSet = new StiBigQueryProvider(fixture.ConnectionString).GetEmptyDatasetOfSameSchema();

            Assert.Equal("shop", dataSet.DataSetName);
            // The tables are expected in the order the fixture created them, and the dataset takes
            // its name from DatasetId.
            Assert.Equal(new[] { "customers", "orders" }, dataSet.Tables.Cast<DataTable>().Select(t => t.TableName));
            Assert.Equal(new[] { typeof(long), typeof(string), typeof(DateTime), typeof(bool), typeof(double) },
                dataSet.Tables["customers"].Columns.Cast<DataColumn>().Select(c => c.DataType));
            Assert.All(dataSet.Tables.Cast<DataTable>(), t => Assert.Empty(t.Rows));
        }

        [Fact]
        public void GetFullDataset_ParsesTheJsonValuesIntoTheColumnTypes()
        {
            var dataSet = new StiBigQueryProvider(fixture.ConnectionString).GetFullDataset();

            Assert.Equal(new object[] { 1L, "Anna", new DateTime(2023, 5, 14), true, 120.5 }, dataSet.Tables["customers"].Rows[0].ItemArray);
            Assert.Equal(new object[] { 2L, "Boris", new DateTime(2024, 1, 2), false, 0.0 }, dataSet.Tables["customers"].Rows[1].ItemArray);
            // NUMERIC is read as decimal (19.99m), and the TIMESTAMP, whose text ends in Z, as a
            // DateTime of kind Utc.
            Assert.Equal(new object[] { 10L, 19.99m, new DateTime(2024, 3, 1, 9, 30, 0, DateTimeKind.Utc) }, dataSet.Tables["orders"].Rows[0].ItemArray);
        }

        [Fact]
        public void QueryOneTable_ByAQueryWithParameters()
        {
            // Each parameter is a tuple of name, BigQuery type as a nullable int, and value. Only
            // Anna has a balance above 10.0, so the one row is Anna with 120.5 * 2 = 241.0.
            var parameters = new[] { Tuple.Create("min", (int?)BigQueryDbType.Float64, (object)10.0) };

            var table = new StiBigQueryProvider(fixture.ConnectionString)
                .QueryOneTable("rich", "select name, balance * 2 as doubled from customers where balance > @min", parameters);

            Assert.Equal(new[] { typeof(string), typeof(double) }, table.Columns.Cast<DataColumn>().Select(c => c.DataType));
            Assert.Equal(new object[] { "Anna", 241.0 }, Assert.Single(table.Rows.Cast<DataRow>()).ItemArray);
        }

        [Fact]
        public void QueryOneTable_GivesDBNullForNullValues()
        {
            var table = new StiBigQueryProvider(fixture.ConnectionString)
                .QueryOneTable("next", "select c.id, n.name, n.balance from customers c left join customers n on n.id = c.id + 1 order by c.id");

            Assert.Equal(new object[] { 1L, "Boris", 0.0 }, table.Rows[0].ItemArray);
            Assert.Equal(new object[] { 2L, DBNull.Value, DBNull.Value }, table.Rows[1].ItemArray);
        }

        [Theory]
        [InlineData(BigQueryDbType.Int64, typeof(long))]
        [InlineData(BigQueryDbType.Date, typeof(DateTime))]
        [InlineData(BigQueryDbType.Time, typeof(TimeSpan))]
        [InlineData(BigQueryDbType.Bytes, typeof(byte[]))]
        [InlineData(BigQueryDbType.Struct, typeof(string))]
        public void GetCorrespondingNetType_MapsEachColumnType(BigQueryDbType type, Type expected)
        {
            // The parameterless constructor is enough here, since the mapping needs no connection.
            // Struct has no matching .NET type and falls back to string.
            Assert.Equal(expected, new StiBigQueryProvider().GetCorrespondingNetType(type));
        }
    }
}
