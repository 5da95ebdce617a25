// Stand-in for the Stimulsoft JSON report save/load service: only the members this repository calls.
// Writes and reads the report's dictionary as indented JSON; both StiReport.Save overloads use it.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report.SaveLoad
{
    /// <summary>
    /// Stimulsoft's JSON service saves and loads the whole report, including pages and components,
    /// through public stream methods. This stub keeps only the dictionary and works on strings
    /// through internal Write and Read.
    /// </summary>
    public class StiJsonReportSLService
    {
        internal string Write(StiReport report)
        {
            var dictionary = report.Dictionary;
            var json = new JObject
            {
                ["Dictionary"] = new JObject
                {
                    ["Databases"] = new JArray(dictionary.Databases.Items.Select(d => new JObject
                    {
                        ["Type"] = d.GetType().Name,
                        ["Name"] = d.Name,
                        ["Alias"] = d.Alias,
                        ["ConnectionString"] = d.ConnectionString
                    })),
                    ["DataSources"] = new JArray(dictionary.DataSources.Items.Select(s => new JObject
                    {
                        ["Name"] = s.Name,
                        ["Alias"] = s.Alias,
                        ["NameInSource"] = s.NameInSource,
                        ["CommandTimeout"] = s.CommandTimeout,
                        ["SqlCommand"] = s.SqlCommand,
                        ["Columns"] = new JArray((s.Columns ?? new StiDataColumnsCollection()).Select(c => new JObject
                        {
                            ["Name"] = c.Name,
                            ["NameInSource"] = c.NameInSource,
                            ["Alias"] = c.Alias,
                            ["Type"] = c.Type?.FullName
                        }))
                    })),
                    ["Relations"] = new JArray(dictionary.Relations.Items.Select(r => new JObject
                    {
                        ["NameInSource"] = r.NameInSource,
                        ["Name"] = r.Name,
                        ["Alias"] = r.Alias,
                        ["ParentSource"] = r.ParentSource?.Name,
                        ["ChildSource"] = r.ChildSource?.Name,
                        ["ParentColumns"] = new JArray(r.ParentColumns ?? new string[0]),
                        ["ChildColumns"] = new JArray(r.ChildColumns ?? new string[0])
                    })),
                    ["Variables"] = new JArray(dictionary.Variables.Items.Select(v => new JObject
                    {
                        ["Name"] = v.Name,
                        ["Alias"] = v.Alias,
                        ["Description"] = v.Description,
                        ["Key"] = v.Key,
                        ["Type"] = v.Type?.FullName,
                        ["Value"] = v.Value,
                        ["AllowNullableString"] = v.AllowNullableString,
                        ["AllowUseAsSqlParameter"] = v.AllowUseAsSqlParameter
                    })),
                    ["Restrictions"] = new JArray(dictionary.Restrictions.Items.Select(r => new JObject
                    {
                        ["Name"] = r.Name,
                        ["DataType"] = r.DataType.ToString(),
                        ["Type"] = r.Type.ToString()
                    }))
                }
            };
            return json.ToString(Formatting.Indented);
        }

        // Replaces the report's dictionary with the one in the text. A relation names its sources,
        // which are looked up among the sources read from the same text.
        internal void Read(StiReport report, string text)
        {
            var json = JObject.Parse(text)["Dictionary"] as JObject
                ?? throw new FormatException("The report holds no dictionary.");
            var dictionary = report.Dictionary;
            dictionary.Clear();

            foreach (var d in Array(json, "Databases"))
            {
                var name = (string)d["Name"];
                var alias = (string)d["Alias"];
                var connectionString = (string)d["ConnectionString"];
                dictionary.Databases.Add((string)d["Type"] == nameof(StiPostgreSQLDatabase)
                    ? new StiPostgreSQLDatabase(name, alias, connectionString)
                    : new StiSqlDatabase(name, alias, connectionString));
            }

            foreach (var s in Array(json, "DataSources"))
            {
                var columns = new StiDataColumnsCollection();
                foreach (var c in Array((JObject)s, "Columns"))
                {
                    columns.Add(new StiDataColumn((string)c["Name"], (string)c["NameInSource"], (string)c["Alias"], ReadType(c["Type"])));
                }
                dictionary.DataSources.Add(new StiPostgreSQLSource
                {
                    Name = (string)s["Name"],
                    Alias = (string)s["Alias"],
                    NameInSource = (string)s["NameInSource"],
                    CommandTimeout = (int?)s["CommandTimeout"] ?? 0,
                    SqlCommand = (string)s["SqlCommand"],
                    Columns = columns
                });
            }

            foreach (var r in Array(json, "Relations"))
            {
                dictionary.Relations.Add(new StiDataRelation(
                    (string)r["NameInSource"], (string)r["Name"], (string)r["Alias"],
                    dictionary.DataSources[(string)r["ParentSource"]], dictionary.DataSources[(string)r["ChildSource"]],
                    r["ParentColumns"]?.ToObject<string[]>(), r["ChildColumns"]?.ToObject<string[]>()));
            }

            foreach (var v in Array(json, "Variables"))
            {
                dictionary.Variables.Add(new StiVariable
                {
                    Name = (string)v["Name"],
                    Alias = (string)v["Alias"],
                    Description = (string)v["Description"],
                    Key = (string)v["Key"],
                    Type = ReadType(v["Type"]),
                    Value = (string)v["Value"],
                    AllowNullableString = (bool?)v["AllowNullableString"] ?? false,
                    AllowUseAsSqlParameter = (bool?)v["AllowUseAsSqlParameter"] ?? false
                });
            }

            foreach (var r in Array(json, "Restrictions"))
            {
                dictionary.Restrictions.Add((string)r["Name"],
                    Enum.Parse<StiDataType>((string)r["DataType"]),
                    Enum.Parse<StiRestrictionTypes>((string)r["Type"]));
            }
        }

        private static IEnumerable<JToken> Array(JObject json, string name)
        {
            return json[name] as JArray ?? new JArray();
        }

        // Column and variable types are the framework's own (string, int, DateTime, Guid, bool),
        // so the full name is enough to find them again.
        private static Type ReadType(JToken token)
        {
            var name = (string)token;
            return name == null ? null : Type.GetType(name, true);
        }
    }
}
