using System.Net.Http;
using System.Threading.Tasks;

namespace QuestionnaireStudioPro.Services
{
    /// <summary>
    /// Base of the typed HTTP clients: keeps the client handed in by the HTTP client factory and
    /// sends the requests through it.
    /// </summary>
    public abstract class HttpClientBase
    {
        protected readonly HttpClient _httpClient;

        protected HttpClientBase(HttpClient client)
        {
            _httpClient = client;
        }

        protected Task<HttpResponseMessage> GetAsync(string url)
        {
            return _httpClient.GetAsync(url);
        }
    }
}
