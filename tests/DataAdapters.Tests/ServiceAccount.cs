using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace DataAdapters.Tests
{
    /// <summary>A service-account key in the form the connection strings carry it (Base64 of its JSON), with a key made here.</summary>
    internal static class ServiceAccount
    {
        public static string Base64Secret(string tokenUri = null)
        {
            var json = JsonConvert.SerializeObject(new Dictionary<string, string>
            {
                ["type"] = "service_account",
                ["project_id"] = "demo",
                ["private_key_id"] = "test",
                ["private_key"] = RSA.Create(2048).ExportPkcs8PrivateKeyPem(),
                ["client_email"] = "reports@demo.iam.gserviceaccount.com",
                ["client_id"] = "1",
                ["token_uri"] = tokenUri ?? "https://oauth2.googleapis.com/token",
            });
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(json));
        }
    }
}
