// Stand-in for the Google.Apis.Analytics.v3 package's data types: only the members this repository calls.
namespace Google.Apis.Analytics.v3.Data
{
    /// <summary>
    /// These list types keep only Items, without the paging totals and links the package's types
    /// carry.
    /// </summary>
    public class Columns
    {
        public IList<Column> Items { get; set; }
    }

    public class Column
    {
        public string Id { get; set; }
        public IDictionary<string, string> Attributes { get; set; }
    }

    public class Accounts
    {
        public IList<Account> Items { get; set; }
    }

    public class Account
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    public class Webproperties
    {
        public IList<Webproperty> Items { get; set; }
    }

    public class Webproperty
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    public class Profiles
    {
        public IList<Profile> Items { get; set; }
    }

    public class Profile
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
