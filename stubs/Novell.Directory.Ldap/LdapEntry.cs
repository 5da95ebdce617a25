// Stand-in for the Novell.Directory.Ldap package: one entry of a search result.
using System.DirectoryServices.Protocols;

namespace Novell.Directory.Ldap
{
    public class LdapEntry
    {
        private readonly SearchResultEntry _entry;

        internal LdapEntry(SearchResultEntry entry)
        {
            _entry = entry;
        }

        /// <summary>
        /// The attribute of that name as the server returned it, or null when the entry came without it.
        /// </summary>
        public LdapAttribute getAttribute(string attrName)
        {
            return _entry.Attributes.Contains(attrName) ? new LdapAttribute(_entry.Attributes[attrName]) : null;
        }
    }
}
