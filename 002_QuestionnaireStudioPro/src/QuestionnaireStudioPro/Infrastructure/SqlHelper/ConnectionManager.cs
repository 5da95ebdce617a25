using Npgsql;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace QuestionnaireStudioPro.Infrastructure.SqlHelper
{
    /// <summary>
    /// Holds one default PostgreSQL connection plus any number of named extra PostgreSQL or SQL
    /// Server connections; the connections are only created here and never opened.
    /// </summary>
    public class ConnectionManager
    {
        private IDbConnection _defaultConnection;
        private List<ZenmezaDbConnection> _anyDbConnections = new List<ZenmezaDbConnection>();

        public ConnectionManager(string connectionString)
        {
            DefaultConnection = new NpgsqlConnection(connectionString);
        }

        public IDbConnection DefaultConnection
        {
            get => _defaultConnection;
            private set => _defaultConnection = value;
        }

        public List<ZenmezaDbConnection> AnyDbConnections
        {
            get => _anyDbConnections;
            private set => _anyDbConnections = value;
        }

        /// <summary>
        /// Method add external pgsql database connection to Zenmeza.
        /// </summary>
        /// <param name="connectionString">Connection string to remote pqsql instance.</param>
        /// <param name="name">Name of remote connection(your must remember it)</param>
        public ConnectionManager SetPgSqlConnection(string connectionString, string name)
        {
            NpgsqlConnection pgSqlConnection= new NpgsqlConnection(connectionString);
            // Names are not checked for uniqueness; GetConnection returns the first entry whose
            // key matches, so a repeated name and type hides later entries.
            AnyDbConnections.Add(new ZenmezaDbConnection() { Key = new DbConnctionKey(name, typeof(NpgsqlConnection)), DbConnection = pgSqlConnection });
            return this;
        }

        /// <summary>
        /// Method add external mssql database connection to Zenmeza.
        /// </summary>
        /// <param name="connectionString">Connection string to remote mssql instance.</param>
        /// <param name="name">Name of remote connection(your must remember it)</param>
        public ConnectionManager SetMsSqlConnection(string connectionString, string name)
        {
            SqlConnection mssqlDbConnection =new SqlConnection(connectionString);
            AnyDbConnections.Add(new ZenmezaDbConnection() { Key = new DbConnctionKey(name, typeof(SqlConnection)), DbConnection = mssqlDbConnection });
            return this;
        }

        /// <summary>
        /// Method allow get all database connections.
        /// </summary>
        public List<ZenmezaDbConnection> AllConnections()
        {
            List<ZenmezaDbConnection> connections = new List<ZenmezaDbConnection>();
            // The default connection is listed first under the name "default", so an extra
            // connection also named "default" with the same type can never be reached by key.
            connections.Add(new ZenmezaDbConnection() { Key = new DbConnctionKey("default", DefaultConnection.GetType()), DbConnection = DefaultConnection});
            connections.AddRange(AnyDbConnections);
            return connections;
        }

        /// <summary>
        /// Method designed to return particular instance in stringified DbConnctionKey.
        /// </summary>
        /// <param name="stringifiedKey">Stringified from DbConnctionKey.</param>
        public IDbConnection GetConnection(string stringifiedKey)
        {
            // Returns null when no key matches; keys are compared by their ToString form.
            return AllConnections().FirstOrDefault(x => x.Key.ToString() == stringifiedKey)?.DbConnection;
        }
    }
}
