// Stand-in for the Novell.Directory.Ldap package: the entries a search returned, read one by one.
using System.DirectoryServices.Protocols;

namespace Novell.Directory.Ldap
{
    public class LdapSearchResults
    {
        private readonly SearchResultEntryCollection _entries;
        private int _next;

        /// <summary>
        /// All entries have already been received here, while the Novell class receives them from
        /// the server as the search proceeds.
        /// </summary>
        internal LdapSearchResults(SearchResultEntryCollection entries)
        {
            _entries = entries;
        }

        public bool HasMore()
        {
            return _next < _entries.Count;
        }

        public LdapEntry Next()
        {
            if (!HasMore())
            {
                throw new LdapException("No more search results.", LdapException.NoResultsReturned);
            }

            return new LdapEntry(_entries[_next++]);
        }
    }
}
