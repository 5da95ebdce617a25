// Stand-in for the Novell.Directory.Ldap package: one attribute of an entry.
using System.DirectoryServices.Protocols;
using System.Text;

namespace Novell.Directory.Ldap
{
    public class LdapAttribute
    {
        private readonly DirectoryAttribute _attribute;

        internal LdapAttribute(DirectoryAttribute attribute)
        {
            _attribute = attribute;
        }

        /// <summary>
        /// The first value as text (a binary value decoded as UTF-8); null when the attribute came without values.
        /// </summary>
        public string StringValue
        {
            get
            {
                if (_attribute.Count == 0)
                {
                    return null;
                }

                return _attribute[0] is byte[] bytes ? Encoding.UTF8.GetString(bytes) : (string)_attribute[0];
            }
        }

        /// <summary>
        /// The first value as the bytes the server sent (a binary value such as a photo); null when the attribute came without values.
        /// </summary>
        public byte[] ByteValue
        {
            get
            {
                if (_attribute.Count == 0)
                {
                    return null;
                }

                return (byte[])_attribute.GetValues(typeof(byte[]))[0];
            }
        }
    }
}
