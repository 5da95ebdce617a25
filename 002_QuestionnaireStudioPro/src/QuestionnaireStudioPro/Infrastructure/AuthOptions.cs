/*
 * Holds the fixed token issuer, audience and lifetime, and builds the symmetric signing key from
 * the AuthOptions:Key configuration value.
 */
using Microsoft.IdentityModel.Tokens;
using QuestionnaireStudioPro.Services.AppSettings;
using System.Text;

namespace QuestionnaireStudioPro.Infrastructure
{
    public class AuthOptions
    {
        public const string ISSUER = "MyAuthServer"; // издатель токена
        public const string AUDIENCE = "http://localhost:51884/"; // потребитель токена
        static readonly string KEY = ConfigurationContext.Instance.Configuration["AuthOptions:Key"];   // ключ для шифрации
        public const int LIFETIME = 40; // время жизни токена
        public static SymmetricSecurityKey GetSymmetricSecurityKey()
        {
            // Encoding.ASCII turns each non-ASCII character of the key into '?'.
            return new SymmetricSecurityKey(Encoding.ASCII.GetBytes(KEY));
        }
    }
}
