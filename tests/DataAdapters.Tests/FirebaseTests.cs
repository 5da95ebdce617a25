/*
 * Checks StiFirebaseProvider against a FirebaseStandIn server that the fixture starts once for the
 * test class. The server serves the JSON in Data from a temporary file and is given the secret
 * s3cret. It is started with port 0, and its first bound URL plus a slash becomes BasePath in the
 * connection strings. Dispose stops the server before deleting the file, and the parser tests call
 * the static method directly.
 */
using System.Text.Json.Nodes;
using FirebaseServer;
using Microsoft.AspNetCore.Builder;
using Stimulsoft.Data.Firebase;
using Xunit;

namespace DataAdapters.Tests
{
    public sealed class FirebaseFixture : IDisposable
    {
        public const string Data = """{"surveys":{"s1":{"title":"Fleet","answers":3},"s2":{"title":"Staff","answers":0}},"tags":["a","b"]}""";
        private readonly WebApplication server;
        private readonly string dataFile = Path.GetTempFileName();

        public FirebaseFixture()
        {
            File.WriteAllText(dataFile, Data);
            server = FirebaseStandIn.Start(dataFile, "s3cret", 0);
            BasePath = server.Urls.First() + "/";
        }

        public string BasePath { get; }

        public void Dispose()
        {
            server.StopAsync().GetAwaiter().GetResult();
            File.Delete(dataFile);
        }
    }

    public class FirebaseTests : IClassFixture<FirebaseFixture>
    {
        private readonly FirebaseFixture fixture;

        public FirebaseTests(FirebaseFixture fixture) => this.fixture = fixture;

        [Fact]
        public void TestConnection_NeedsABasePath()
        {
            Assert.True(new StiFirebaseProvider($"BasePath={fixture.BasePath};AuthSecret=s3cret").TestConnection());
            Assert.False(new StiFirebaseProvider("AuthSecret=s3cret").TestConnection());
        }

        [Fact]
        public void GetJsonData_ReturnsTheWholeDatabase()
        {
            // The path and the two numbers passed here are not reflected in the expected result:
            // the whole document must come back. DeepEquals compares structure, so formatting and
            // key spacing do not matter.
            var json = new StiFirebaseProvider($"BasePath={fixture.BasePath};AuthSecret=s3cret").GetJsonData("surveys", 0, 1);

            Assert.True(JsonNode.DeepEquals(JsonNode.Parse(FirebaseFixture.Data), JsonNode.Parse(json)));
        }

        /// <summary>
        /// The cases show the parsing rules. Both ; and , separate pairs, quotes are stripped, and
        /// only the first = splits, so "a=b" is kept whole. A key after "; " is not found because
        /// of the space, and a key without = or a blank string gives null.
        /// </summary>
        [Theory]
        [InlineData("BasePath", "BasePath=https://x.example/;AuthSecret=s", "https://x.example/")]
        [InlineData("AuthSecret", "BasePath=b,AuthSecret=\"a=b\"", "a=b")]
        [InlineData("BasePath", "AuthSecret=s; BasePath=b", null)]
        [InlineData("BasePath", "BasePath;AuthSecret=s", null)]
        [InlineData("BasePath", " ", null)]
        public void GetConnectionStringKey_FollowsTheParsingRules(string key, string connectionString, string expected)
        {
            Assert.Equal(expected, StiFirebaseProvider.GetConnectionStringKey(key, connectionString));
        }
    }
}
