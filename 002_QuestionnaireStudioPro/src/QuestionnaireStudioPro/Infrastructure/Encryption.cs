/*
 * Encrypts and decrypts strings with AES in ECB mode, turning UTF-8 text into Base64 ciphertext
 * and back. Both methods build a new Aes instance per call with the same key taken from the padded
 * constructor string. Any exception is returned as an empty string, so callers should treat an
 * empty result as a possible failure.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace QuestionnaireStudioPro.Infrastructure
{
    [Obsolete("Не использовать! Метод для дешифрования не работает. Вместо этого используйте EIOS.Base.Encryptor")]
    public class Encryption
    {
        private string key;

        public Encryption(string encryptionKey)
        {
            // Padding to at least 64 characters makes the UTF-8 bytes at least 64 long, so
            // Take(32) always gives a full 32-byte key; for example "abc" yields "abc" plus 29 '0'
            // characters. A null key throws here.
            key = encryptionKey.PadRight(64, '0');
        }

        public string Encrypt(string strToEncrypt)
        {
            try
            {
                Aes aes = Aes.Create();
                aes.Key = Encoding.UTF8.GetBytes(key).Take(32).ToArray();
                aes.Mode = CipherMode.ECB;
                var encryptedBytes = Encoding.UTF8.GetBytes(strToEncrypt);
                var encryptedData = aes.CreateEncryptor().TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
                return Convert.ToBase64String(encryptedData);
            }
            catch (Exception)
            {
                return "";
            }
        }

        public string Decrypt(string encryptedStr)
        {
            try
            {
                Aes aes = Aes.Create();
                aes.Key = Encoding.UTF8.GetBytes(key).Take(32).ToArray();
                aes.Mode = CipherMode.ECB;
                // Text that is not valid Base64 throws here and comes back as an empty string.
                var encryptedBytes = Convert.FromBase64String(encryptedStr);
                var bytesDecrypted = aes.CreateDecryptor().TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
                var decryptedStr = Encoding.UTF8.GetString(bytesDecrypted);
                aes = null;
                return decryptedStr;
            }
            catch (Exception)
            {
                return "";
            }
        }        
    }
}
