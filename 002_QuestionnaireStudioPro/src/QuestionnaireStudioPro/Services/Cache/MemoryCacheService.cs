using Microsoft.Extensions.Caching.Memory;

namespace QuestionnaireStudioPro.Services.Cache
{
    /// <summary>
    /// ICacheService over the in-process memory cache. A value stored without a lifetime
    /// (cacheSeconds 0 or less) stays until it is removed or evicted.
    /// </summary>
    public class MemoryCacheService : ICacheService
    {
        private readonly IMemoryCache _cache;

        public MemoryCacheService(IMemoryCache cache)
        {
            _cache = cache;
        }

        public Task<bool> SetAsync(string key, object value, int cacheSeconds = 0)
        {
            if (cacheSeconds > 0)
            {
                _cache.Set(key, value, TimeSpan.FromSeconds(cacheSeconds));
            }
            else
            {
                _cache.Set(key, value);
            }

            return Task.FromResult(true);
        }

        public bool TryGet<T>(string key, out T value)
        {
            return _cache.TryGetValue(key, out value);
        }

        public void Remove(string key)
        {
            _cache.Remove(key);
        }
    }
}
