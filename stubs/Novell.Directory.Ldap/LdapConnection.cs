// Stand-in for the Novell.Directory.Ldap package: a connection to an LDAP server (simple bind and search).
using System.Net;
using Protocols = System.DirectoryServices.Protocols;

namespace Novell.Directory.Ldap
{
    public class LdapConnection : IDisposable
    {
        public const int SCOPE_SUB = 2;

        private Protocols.LdapConnection _connection;

        /// <summary>
        /// Use LDAPS on connect.
        /// </summary>
        public bool SecureSocketLayer { get; set; }

        /// <summary>
        /// True after a successful Bind, until Disconnect.
        /// </summary>
        public bool Bound { get; private set; }

        /// <summary>
        /// Sets up the connection to the server; the network is first used by Bind or Search.
        /// </summary>
        public void Connect(string host, int port)
        {
            Disconnect();

            _connection = new Protocols.LdapConnection(new Protocols.LdapDirectoryIdentifier(host, port))
            {
                AuthType = Protocols.AuthType.Basic,
                AutoBind = false
            };
            _connection.SessionOptions.ProtocolVersion = 3;
            _connection.SessionOptions.SecureSocketLayer = SecureSocketLayer;
        }

        /// <summary>
        /// Simple bind. A name that is no DN (an Active Directory user principal name such as user@domain) and that
        /// the server refuses, is looked up by its userPrincipalName attribute and bound as that entry.
        /// </summary>
        public void Bind(string dn, string passwd)
        {
            var connection = GetConnection();
            Bound = false;

            try
            {
                Execute(() => connection.Bind(new NetworkCredential(dn, passwd)));
            }
            catch (LdapException e) when (e.InnerException is Protocols.DirectoryOperationException && !dn.Contains('='))
            {
                // The server answered with a result code (an LDAP server other than Active Directory: "invalid DN syntax").
                var entryDn = FindByPrincipalName(dn)
                    ?? throw new LdapException("Invalid Credentials", LdapException.InvalidCredentials, e);
                Execute(() => connection.Bind(new NetworkCredential(entryDn, passwd)));
            }

            Bound = true;
        }

        public LdapSearchResults Search(string @base, int scope, string filter, string[] attrs, bool typesOnly)
        {
            var connection = GetConnection();
            var request = new Protocols.SearchRequest(@base, filter, (Protocols.SearchScope)scope, attrs) { TypesOnly = typesOnly };
            var response = Execute(() => (Protocols.SearchResponse)connection.SendRequest(request));

            return new LdapSearchResults(response.Entries);
        }

        public void Disconnect()
        {
            _connection?.Dispose();
            _connection = null;
            Bound = false;
        }

        public void Dispose()
        {
            Disconnect();
        }

        private Protocols.LdapConnection GetConnection()
        {
            return _connection ?? throw new LdapException("Not connected", (int)Protocols.ResultCode.Other);
        }

        /// <summary>
        /// The DN of the one entry whose userPrincipalName is the name, searched anonymously under the server's naming contexts.
        /// </summary>
        private string FindByPrincipalName(string name)
        {
            var rootDse = (Protocols.SearchResponse)Execute(() => _connection.SendRequest(
                new Protocols.SearchRequest(string.Empty, "(objectClass=*)", Protocols.SearchScope.Base, "namingContexts")));
            var contexts = rootDse.Entries.Count == 0 || !rootDse.Entries[0].Attributes.Contains("namingContexts")
                ? Array.Empty<string>()
                : (string[])rootDse.Entries[0].Attributes["namingContexts"].GetValues(typeof(string));

            var filter = $"(userPrincipalName={EscapeFilterValue(name)})";
            var found = new List<string>();
            foreach (var context in contexts)
            {
                var response = (Protocols.SearchResponse)Execute(() => _connection.SendRequest(
                    new Protocols.SearchRequest(context, filter, Protocols.SearchScope.Subtree, "1.1")));
                found.AddRange(response.Entries.Cast<Protocols.SearchResultEntry>().Select(x => x.DistinguishedName));
            }

            return found.Count == 1 ? found[0] : null;
        }

        private static string EscapeFilterValue(string value)
        {
            return value.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
        }

        private static T Execute<T>(Func<T> operation)
        {
            try
            {
                return operation();
            }
            catch (Protocols.LdapException e)
            {
                throw new LdapException(e.Message, e.ErrorCode, e);
            }
            catch (Protocols.DirectoryOperationException e)
            {
                throw new LdapException(e.Message, (int)(e.Response?.ResultCode ?? Protocols.ResultCode.Other), e);
            }
        }

        private static void Execute(Action operation)
        {
            Execute(() =>
            {
                operation();
                return true;
            });
        }
    }
}
