/*
 * Reads one value from a semicolon-separated key=value connection string: the key is matched
 * case-insensitively as a prefix of a segment, and one pair of surrounding double quotes is
 * removed.
 */
using System;
using System.Linq;

namespace Stimulsoft.Data.GoogleAnalytics
{
    public static class StiConnectionStringHelper
    {
        internal static string GetConnectionStringKey(string key, string connectionString)
        {
            if (string.IsNullOrWhiteSpace(connectionString))
            {
                return null;
            }

            // This is a prefix match, so key "View" would also match a "ViewId=..." segment, and
            // the first matching segment wins.
            string pair =
                connectionString.Split(';').FirstOrDefault(s =>
                        s.ToLowerInvariant().StartsWith(key.ToLowerInvariant()));

            if (pair == null)
            {
                return null;
            }

            int idx = pair.IndexOf('=');

            string[] split = pair.Split('=');
            if (split.Length < 2)
            {
                return null;
            }

            // The value is everything after the first '=', so a segment "a=b=c" yields "b=c".
            string value = pair.Substring(idx + 1, pair.Length - idx - 1);
            if (value.Length > 1 && value.StartsWith(@"""") && value.EndsWith(@""""))
            {
                value = value.Substring(1, value.Length - 2);
            }
            return value;
        }
    }
}
