// Stand-in for the Novell.Directory.Ldap package: an error reported by the LDAP server or the connection.
namespace Novell.Directory.Ldap
{
    public class LdapException : Exception
    {
        internal const int InvalidCredentials = 49;
        internal const int NoResultsReturned = 94;

        internal LdapException(string message, int resultCode, Exception innerException = null)
            : base(message, innerException)
        {
            ResultCode = resultCode;
        }

        /// <summary>
        /// The LDAP result code (49 invalid credentials, 81 server down, ...).
        /// </summary>
        internal int ResultCode { get; }
    }
}
