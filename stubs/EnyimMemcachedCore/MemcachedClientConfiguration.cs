// Stand-in for the EnyimMemcachedCore package: the servers a client talks to.
using System.Net;
using Microsoft.Extensions.Logging;

namespace Enyim.Caching.Configuration
{
    public class MemcachedClientConfiguration
    {
        private readonly ILogger _logger;

        public MemcachedClientConfiguration(ILoggerFactory loggerFactory, MemcachedClientOptions options)
        {
            _logger = loggerFactory.CreateLogger<MemcachedClientConfiguration>();

            foreach (var server in options.Servers)
            {
                AddServer(server.Address, server.Port);
            }
        }

        /// <summary>
        /// Servers in the order they were added; a key goes to one of them by its hash.
        /// </summary>
        internal IList<DnsEndPoint> Servers { get; } = new List<DnsEndPoint>();

        public void AddServer(string address, int port)
        {
            var endPoint = new DnsEndPoint(address, port);
            if (Servers.Contains(endPoint))
            {
                return;
            }

            Servers.Add(endPoint);
            _logger.LogDebug("Memcached server {Address}:{Port} added", address, port);
        }
    }
}
