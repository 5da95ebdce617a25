// Stand-in for the Zenmeza.DaData client library: the standardisation ("clean") client.
using System.Text.Json;
using System.Text.Json.Nodes;
using Zenmeza.DaData.Model;
using Zenmeza.DaData.Model.Entities;

namespace Zenmeza.DaData
{
    public class CleanClientAsync : ClientBaseAsync
    {
        private static readonly Dictionary<Type, string> resources = new Dictionary<Type, string>
        {
            { typeof(Address), "address" },
            { typeof(Fullname), "name" },
            { typeof(Phone), "phone" },
            { typeof(Passport), "passport" },
            { typeof(Email), "email" },
            { typeof(Vehicle), "vehicle" }
        };

        public CleanClientAsync(string token, string secret, string baseUrl = null) : base(token, secret, baseUrl)
        {
        }

        /// <summary>
        /// Standardises one value; the service answers with an array holding one record.
        /// </summary>
        public async Task<T> Clean<T>(string source)
        {
            if (!resources.TryGetValue(typeof(T), out var resource))
                throw new ArgumentException($"No clean service for {typeof(T).Name}");

            var answer = await Send(HttpMethod.Post, "api/v1/clean/" + resource, new JsonArray(source));
            var record = answer.AsArray().FirstOrDefault();
            return record == null ? default : record.Deserialize<T>(JsonOptions);
        }
    }
}
