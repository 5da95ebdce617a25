// Stand-in for the Stimulsoft dictionary items (databases, SQL sources, columns, relations,
// variables): only the members this repository calls. They hold their settings; no connection is
// opened and no SQL is run.
using System.Collections;

namespace Stimulsoft.Report.Dictionary
{
    /// <summary>
    /// These classes only hold the settings passed in. Stimulsoft exposes each item's name, alias
    /// and column details as public settable properties. Here they are internal and fixed at
    /// construction, so only this assembly can read them.
    /// </summary>
    public class StiSqlDatabase
    {
        internal StiSqlDatabase(string name, string alias, string connectionString)
        {
            Name = name;
            Alias = alias;
            ConnectionString = connectionString;
        }

        internal string Name { get; }

        internal string Alias { get; }

        public string ConnectionString { get; set; }
    }

    public class StiPostgreSQLDatabase : StiSqlDatabase
    {
        public StiPostgreSQLDatabase(string name, string alias, string connectionString)
            : base(name, alias, connectionString)
        {
        }
    }

    public class StiPostgreSQLSource
    {
        public string Name { get; set; }

        public string Alias { get; set; }

        // The name of the database entry the source reads through.
        public string NameInSource { get; set; }

        public int CommandTimeout { get; set; }

        public string SqlCommand { get; set; }

        public StiDataColumnsCollection Columns { get; set; } = new StiDataColumnsCollection();
    }

    public class StiDataColumn
    {
        public StiDataColumn(string name, string nameInSource, string alias, Type type)
        {
            Name = name;
            NameInSource = nameInSource;
            Alias = alias;
            Type = type;
        }

        internal string Name { get; }

        internal string NameInSource { get; }

        internal string Alias { get; }

        internal Type Type { get; }
    }

    public class StiDataColumnsCollection : IEnumerable<StiDataColumn>
    {
        private readonly List<StiDataColumn> _columns = new List<StiDataColumn>();

        public void Add(StiDataColumn column)
        {
            _columns.Add(column);
        }

        public IEnumerator<StiDataColumn> GetEnumerator() => _columns.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class StiDataRelation
    {
        public StiDataRelation(string nameInSource, string name, string alias, StiPostgreSQLSource parentSource, StiPostgreSQLSource childSource, string[] parentColumns, string[] childColumns)
        {
            NameInSource = nameInSource;
            Name = name;
            Alias = alias;
            ParentSource = parentSource;
            ChildSource = childSource;
            ParentColumns = parentColumns;
            ChildColumns = childColumns;
        }

        internal string NameInSource { get; }

        internal string Name { get; }

        internal string Alias { get; }

        internal StiPostgreSQLSource ParentSource { get; }

        internal StiPostgreSQLSource ChildSource { get; }

        internal string[] ParentColumns { get; }

        internal string[] ChildColumns { get; }
    }

    public class StiVariable
    {
        public string Name { get; set; }

        public string Alias { get; set; }

        public string Description { get; set; }

        public string Key { get; set; }

        public Type Type { get; set; }

        public string Value { get; set; }

        public bool AllowNullableString { get; set; }

        public bool AllowUseAsSqlParameter { get; set; }
    }
}
