using System.Security.Cryptography;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// Random secret keys and passwords made of letters and digits.
    /// </summary>
    public static class SecretKeyGenerator
    {
        private const string Chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";

        public static string Generate(int length = 32)
        {
            return RandomNumberGenerator.GetString(Chars, length);
        }
    }
}
