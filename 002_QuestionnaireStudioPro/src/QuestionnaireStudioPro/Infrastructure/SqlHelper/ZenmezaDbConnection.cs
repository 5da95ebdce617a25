/*
 * Pairs a database connection with a key made of a name and the connection's runtime type.
 * ConnectionManager.GetConnection finds a connection by comparing each key's ToString text with
 * the requested string, so that text is what callers must pass.
 */
using System;
using System.Data;

namespace QuestionnaireStudioPro.Infrastructure.SqlHelper
{
    public class ZenmezaDbConnection
    {
        private DbConnctionKey _dbConnctionKey;
        private IDbConnection _dbConnction;

        public DbConnctionKey Key
        {
            get => _dbConnctionKey;
            set => _dbConnctionKey = value;
        }

        public IDbConnection DbConnection
        {
            get => _dbConnction;
            set => _dbConnction = value;
        }
    }

    /// <summary>
    /// Two keys with the same name but different connection types give different text, so one name
    /// can be reused once per connection type.
    /// </summary>
    public class DbConnctionKey
    {
        private string _name;
        private Type _type;

        public string Name
        {
            get => _name;
            set => _name = value;
        }

        public Type Type
        {
            get => _type;
            set => _type = value;
        }

        public DbConnctionKey(string name, Type type)
        {
            Name = name;
            Type = type;
        }

        /// <summary>
        /// Key text has the form name_type-full-name_Zenmeza, e.g.
        /// "reports_Npgsql.NpgsqlConnection_Zenmeza"; underscores in names can make two different
        /// keys produce the same text.
        /// </summary>
        public override string ToString()
        {
            return Name + "_" + Type.FullName + "_Zenmeza";
        }
    }
}
