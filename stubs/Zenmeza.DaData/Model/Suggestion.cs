// Stand-in for the Zenmeza.DaData client library: one match of a suggestion request.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Zenmeza.DaData.Model
{
    public class Suggestion<T>
    {
        public string value { get; set; }

        public string unrestricted_value { get; set; }

        public T data { get; set; }

        /// <summary>
        /// The match as the service sent it.
        /// </summary>
        public string JsonData { get; set; }

        internal static Suggestion<T> From(JsonNode node) => new Suggestion<T>
        {
            value = node?["value"]?.GetValue<string>(),
            unrestricted_value = node?["unrestricted_value"]?.GetValue<string>(),
            data = node?["data"] == null ? default : node["data"].Deserialize<T>(ClientBaseAsync.JsonOptions),
            JsonData = node?.ToJsonString()
        };
    }
}
