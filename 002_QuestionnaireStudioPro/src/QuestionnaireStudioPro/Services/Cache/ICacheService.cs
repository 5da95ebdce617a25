/*
 * Stores a value under a key with an optional lifetime in seconds, reads it back typed through
 * TryGet, or removes it.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace QuestionnaireStudioPro.Services.Cache
{
    public interface ICacheService
    {
        Task<bool> SetAsync(string key, object value, int cacheSeconds = 0);
        bool TryGet<T>(string key, out T value);
        void Remove(string key);
    }
}
