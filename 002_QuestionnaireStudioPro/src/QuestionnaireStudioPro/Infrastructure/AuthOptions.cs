using Microsoft.IdentityModel.Tokens;
using System.Text;

namespace QuestionnaireStudioPro.Infrastructure
{
    public class AuthOptions
    {
        public const string ISSUER = "MyAuthServer"; // издатель токена
        public const string AUDIENCE = "http://localhost:51884/"; // потребитель токена
        const string KEY = "REPLACE_WITH_SIGNING_KEY_PLACEHOLDER";   // ключ для шифрации
        public const int LIFETIME = 40; // время жизни токена
        public static SymmetricSecurityKey GetSymmetricSecurityKey()
        {
            // Encoding.ASCII turns any non-ASCII character in KEY into '?', so only ASCII key text
            // keeps its bytes.
            return new SymmetricSecurityKey(Encoding.ASCII.GetBytes(KEY));
        }
    }
}
