using System;
using System.Security.Cryptography;

namespace Zenmeza.QuestionnaireStudioPro.Services
{
    /// <summary>
    /// Small helpers for uploaded data.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// The MD5 hash of the bytes as lower-case hex, used as a file name for uploaded pictures.
        /// </summary>
        public static string GetMD5Hash(byte[] data)
        {
            return Convert.ToHexString(MD5.HashData(data)).ToLowerInvariant();
        }
    }
}
