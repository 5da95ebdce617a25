// Stand-in for the Stimulsoft report dictionary: only the members this repository calls.
// It holds what a report file keeps: databases, data sources, relations, variables, restrictions.

namespace Stimulsoft.Report.Dictionary
{
    public class StiDictionary
    {
        public StiDatabaseCollection Databases { get; } = new StiDatabaseCollection();

        public StiDataSourcesCollection DataSources { get; } = new StiDataSourcesCollection();

        public StiDataRelationsCollection Relations { get; } = new StiDataRelationsCollection();

        public StiVariablesCollection Variables { get; } = new StiVariablesCollection();

        public StiRestrictions Restrictions { get; } = new StiRestrictions();

        // Synchronizing and registering relations only prepare the data engine, which this
        // stand-in does not have; sources and relations are kept exactly as they were added.
        public void Synchronize()
        {
        }

        public void RegRelations(bool onlyActive)
        {
        }

        internal void Clear()
        {
            Databases.Items.Clear();
            DataSources.Items.Clear();
            Relations.Items.Clear();
            Variables.Items.Clear();
            Restrictions.Items.Clear();
        }
    }

    public class StiDatabaseCollection
    {
        internal List<StiSqlDatabase> Items { get; } = new List<StiSqlDatabase>();

        // A missing name gives null, which is how callers test whether a report has a database.
        public StiSqlDatabase this[string name] => Items.FirstOrDefault(d => d.Name == name);

        public void Add(StiSqlDatabase database)
        {
            Items.Add(database);
        }
    }

    public class StiDataSourcesCollection
    {
        internal List<StiPostgreSQLSource> Items { get; } = new List<StiPostgreSQLSource>();

        internal StiPostgreSQLSource this[string name] => Items.FirstOrDefault(s => s.Name == name);

        public void Add(StiPostgreSQLSource source)
        {
            Items.Add(source);
        }

        public void AddRange(StiPostgreSQLSource[] sources)
        {
            Items.AddRange(sources);
        }
    }

    public class StiDataRelationsCollection
    {
        internal List<StiDataRelation> Items { get; } = new List<StiDataRelation>();

        public void Add(StiDataRelation relation)
        {
            Items.Add(relation);
        }
    }

    public class StiVariablesCollection
    {
        internal List<StiVariable> Items { get; } = new List<StiVariable>();

        // A missing name gives null, so callers set only the variables a report declares.
        public StiVariable this[string name] => Items.FirstOrDefault(v => v.Name == name);

        public void Add(StiVariable variable)
        {
            Items.Add(variable);
        }
    }

    public enum StiDataType
    {
        DataRelation
    }

    public enum StiRestrictionTypes
    {
        DenyShow
    }

    public class StiRestrictions
    {
        internal List<(string Name, StiDataType DataType, StiRestrictionTypes Type)> Items { get; } = new List<(string, StiDataType, StiRestrictionTypes)>();

        public void Add(string name, StiDataType dataType, StiRestrictionTypes type)
        {
            Items.Add((name, dataType, type));
        }

        internal bool IsDenied(string name, StiDataType dataType, StiRestrictionTypes type)
        {
            return Items.Any(r => r.Name == name && r.DataType == dataType && r.Type == type);
        }
    }
}
