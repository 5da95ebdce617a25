/*
 * Tracks each respondent's last activity time in a shared cache and keeps a cached count of active
 * respondents, which is checked against a licensed maximum. Each respondent has two cache keys: an
 * activity stamp and a Counted mark. TryAddActiveRespondentAsync raises the count only when no
 * activity stamp exists, and RemoveActiveRespondentAsync lowers it only when the mark is present.
 * CheckActivityAsync is called with hub clients. Once the stamp is older than the configured
 * TimeOut minutes, it tells the caller it timed out and removes the respondent.
 */
using QuestionnaireStudioPro.Services.Cache;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Caching.Memory;

namespace QuestionnaireStudioPro.Services;

public class LastPassingActivityService
{
    private readonly IConfiguration _configuration;
    private readonly LicenseValidator _licenseValidator;
    private readonly ICacheService _cache;

    public LastPassingActivityService(IMemoryCache memoryCache, IConfiguration configuration, LicenseValidator licenseValidator, ICacheService cacheService)
    {
        _licenseValidator = licenseValidator;
        _cache = cacheService;

        // Kiểm tra xem có trong memory cache hay không
        if (!memoryCache.TryGetValue("appsettings", out _configuration))
        {
            // On a miss, the injected configuration is cached for one hour, and every new instance
            // in that hour reads the cached one instead of its own argument.
            _configuration = configuration;

            memoryCache.Set("appsettings", _configuration, new MemoryCacheEntryOptions
            {
                AbsoluteExpirationRelativeToNow = TimeSpan.FromHours(1)
            });
        }
    }

    public async Task UpdateActivityAsync(int respondentId)
    {
        string key = $"Respondent_{respondentId}_LastActivity";

        // The stamp's lifetime is passed as TimeOut times 60, so a TimeOut of 30 gives 1800.
        await _cache.SetAsync(key, DateTime.Now, int.Parse(_configuration["TimeOut"]) * 60);
    }

    public async Task CheckActivityAsync(int respondentId, IHubCallerClients clients)
    {
        string key = $"Respondent_{respondentId}_LastActivity";

        DateTime now = DateTime.Now;

        int timeoutDuration = int.Parse(_configuration["TimeOut"]); // Số phút được phép không hoạt động

        // When no stamp is cached, lastActivity keeps DateTime's default of year 1, so the
        // difference exceeds any timeout and the respondent is treated as timed out.
        _cache.TryGet<DateTime>(key, out var lastActivity);

        if ((now - lastActivity).TotalMinutes > timeoutDuration)
        {
            await clients.Caller.SendAsync("TimedOut"); // Gửi thông điệp đến client đang kết nối tới người trả lời chưa hoàn thành đó.

            await RemoveActiveRespondentAsync(respondentId);
        }
    }

    public async Task<bool> TryAddActiveRespondentAsync(int respondentId)
    {
        // An existing activity stamp means the respondent is already counted, so the add succeeds
        // without raising the count.
        if (IsRespondentRecentlyActive(respondentId))
        {
            return true;
        }

        string key = "Count_ActiveRespondents";

        // The mark tells a later removal that this respondent is counted.
        await _cache.SetAsync($"Respondent_{respondentId}_Counted", true);

        return await TryIncrementValueAsync(key);
    }

    public async Task RemoveActiveRespondentAsync(int respondentId)
    {
        string key = "Count_ActiveRespondents";

        string activityKey = $"Respondent_{respondentId}_LastActivity";

        // A respondent not counted, or already removed on an earlier timeout check, leaves the
        // count as it is, so a repeated check does not take another respondent off it.
        if (!_cache.TryGet<bool>($"Respondent_{respondentId}_Counted", out _))
        {
            _cache.Remove(activityKey);

            return;
        }

        _cache.Remove($"Respondent_{respondentId}_Counted");

        bool result = await TryDecrementValueAsync(key);

        if (result)
        {
            _cache.Remove(activityKey);
        }
        else
        {
           await _cache.SetAsync(key, 0L);

            _cache.Remove(activityKey);
        }
    }

    private bool IsRespondentRecentlyActive(int respondentId)
    {
        var cacheKey = $"Respondent_{respondentId}_LastActivity";

        return _cache.TryGet<DateTime>(cacheKey, out var _);
    }

    private async Task<bool> TryIncrementValueAsync(string key)
    {
        if (_cache.TryGet<long>(key, out var value))
        {
            value++;

            await _cache.SetAsync(key, value);

            // The raised count is kept even past the limit: with 5 counted and a maximum of 5, the
            // count becomes 6 and false is returned.
            return value <= _licenseValidator.GetMaxPassingRespondentsCount();
        }

        await _cache.SetAsync(key, 1L);

        return true;
    }

    private async Task<bool> TryDecrementValueAsync(string key)
    {
        if (_cache.TryGet<long>(key, out var value))
        {
            // The value is clamped at zero so the count never goes negative.
            value = Math.Max(0, value - 1);

            await _cache.SetAsync(key, value);

            return true;
        }

        await _cache.SetAsync(key, 0L);

        return false;
    }
}
