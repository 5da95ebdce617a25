// Stand-in for the EnyimMemcachedCore package: the start-up hook of the client.
using Enyim.Caching;
using Microsoft.Extensions.DependencyInjection;

namespace Microsoft.AspNetCore.Builder
{
    public static class EnyimMemcachedApplicationBuilderExtensions
    {
        /// <summary>
        /// Opens the connection of the registered client, if one is registered, by a first read.
        /// </summary>
        public static IApplicationBuilder UseEnyimMemcached(this IApplicationBuilder app)
        {
            var client = app.ApplicationServices.GetService<MemcachedClient>();
            client?.GetAsync<string>("EnyimMemcached").GetAwaiter().GetResult();

            return app;
        }
    }
}
