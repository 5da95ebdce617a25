// Stand-in for the Zenmeza.DaData client library: the HTTP exchange the clean and suggest clients share.
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Zenmeza.DaData
{
    public abstract class ClientBaseAsync
    {
        private static readonly HttpClient http = new HttpClient();

        internal static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true,
            NumberHandling = System.Text.Json.Serialization.JsonNumberHandling.AllowReadingFromString
        };

        private readonly string token;
        private readonly string secret;
        private readonly string baseUrl;

        protected ClientBaseAsync(string token, string secret, string baseUrl)
        {
            this.token = token;
            this.secret = secret;
            this.baseUrl = baseUrl ?? DaDataEndpoint.BaseUrl;
        }

        protected async Task<JsonNode> Send(HttpMethod method, string path, JsonNode body)
        {
            using var request = new HttpRequestMessage(method, new Uri(new Uri(baseUrl), path));
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            request.Headers.Authorization = new AuthenticationHeaderValue("Token", token ?? "");
            if (secret != null) request.Headers.Add("X-Secret", secret);
            if (body != null)
                request.Content = new StringContent(body.ToJsonString(), Encoding.UTF8, "application/json");

            using var response = await http.SendAsync(request);
            var text = await response.Content.ReadAsStringAsync();
            if (!response.IsSuccessStatusCode)
                throw new HttpRequestException($"DaData answered {(int)response.StatusCode}: {text}", null, response.StatusCode);
            return JsonNode.Parse(text);
        }
    }
}
