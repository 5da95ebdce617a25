// Stand-in for the Zenmeza.DaData client library: where the clients send their requests. The address
// comes from the environment variable DADATA_BASE_URL (the suggestion service stand-in on this
// machine by default).
namespace Zenmeza.DaData
{
    public static class DaDataEndpoint
    {
        public const string DefaultBaseUrl = "http://127.0.0.1:5075/";

        public static string BaseUrl
        {
            get
            {
                var url = Environment.GetEnvironmentVariable("DADATA_BASE_URL");
                if (string.IsNullOrWhiteSpace(url)) url = DefaultBaseUrl;
                return url.EndsWith("/") ? url : url + "/";
            }
        }
    }
}
