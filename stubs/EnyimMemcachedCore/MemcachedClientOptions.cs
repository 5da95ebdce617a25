// Stand-in for the EnyimMemcachedCore package: the client options (server list).
namespace Enyim.Caching.Configuration
{
    public class MemcachedClientOptions
    {
        public List<Server> Servers { get; set; } = new List<Server>();
    }

    public class Server
    {
        public string Address { get; set; }

        public int Port { get; set; }
    }
}
