// Stand-in for the FireSharp package: only the members this repository calls.
using FireSharp.Interfaces;
using FireSharp.Response;

namespace FireSharp.Interfaces
{
    public interface IFirebaseClient
    {
        FirebaseResponse Get(string path);
    }
}

namespace FireSharp.Response
{
    public class FirebaseResponse
    {
        public FirebaseResponse(string body)
        {
            Body = body;
        }

        public string Body { get; }
    }
}

namespace FireSharp
{
    /// <summary>
    /// Reads <c>&lt;BasePath&gt;/&lt;path&gt;.json?auth=&lt;AuthSecret&gt;</c> over HTTP, as the Firebase
    /// Realtime Database REST API serves it.
    /// </summary>
    public class FirebaseClient : IFirebaseClient
    {
        private readonly IFirebaseConfig config;
        private readonly HttpClient httpClient;

        public FirebaseClient(IFirebaseConfig config)
        {
            ArgumentNullException.ThrowIfNull(config);
            // A missing or relative base path is refused here, before any request.
            this.httpClient = new HttpClient { BaseAddress = new Uri(config.BasePath, UriKind.Absolute) };
            this.config = config;
        }

        public FirebaseResponse Get(string path)
        {
            var url = this.config.BasePath.TrimEnd('/') + "/" + (path ?? "").Trim('/') + ".json";
            if (!string.IsNullOrEmpty(this.config.AuthSecret))
                url += "?auth=" + Uri.EscapeDataString(this.config.AuthSecret);

            using var response = this.httpClient.GetAsync(url).GetAwaiter().GetResult();
            var body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            if (!response.IsSuccessStatusCode)
                throw new HttpRequestException($"Firebase answered {(int)response.StatusCode}: {body}", null, response.StatusCode);
            return new FirebaseResponse(body);
        }
    }
}
