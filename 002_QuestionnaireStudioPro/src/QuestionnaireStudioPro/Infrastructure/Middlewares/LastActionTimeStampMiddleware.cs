/*
 * Records, per user name, the time of each request in the in-memory cache and then passes the
 * request on; the extension method adds this middleware to the pipeline.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Caching.Memory;
using System;
using System.Threading.Tasks;

namespace QuestionnaireStudioPro.Infrastructure.Middlewares
{
    public static class LastActionTimeStampExtention
    {
        public static Microsoft.AspNetCore.Builder.IApplicationBuilder UseLastActionTimeStamp(
            this Microsoft.AspNetCore.Builder.IApplicationBuilder builder)
        {
            return builder.UseMiddleware<LastActionTimeStampMiddleware>();
        }
    }
    public class LastActionTimeStampMiddleware
    {
        private readonly IMemoryCache _memoryCache;
        private readonly RequestDelegate _next;

        public LastActionTimeStampMiddleware(IMemoryCache memoryCache, RequestDelegate next)
        {
            _memoryCache = memoryCache;
            _next = next;
        }

        public async Task InvokeAsync(HttpContext context)
        {
            // For an anonymous request the name is null, so the key is just the suffix and all
            // anonymous requests share one entry.
            var key = context.User.Identity.Name + "_LastActiveTime";
            // Both branches store the current local time with no expiration, so the entry stays
            // until the cache evicts it.
            if (!_memoryCache.TryGetValue(key, out DateTime lastActiveTime))
            {
                lastActiveTime = DateTime.Now;
                _memoryCache.Set(key, lastActiveTime);
            }
            else
                _memoryCache.Set(key, DateTime.Now);

            await _next(context);
        }
    }
}
