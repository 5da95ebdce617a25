/*
 * Looks up the current version string, serving it from the memory cache when present and otherwise
 * reading the check URL from the ApplicationSettings table and fetching the version through the
 * API client. A fetched value is cached for three hours, while any failure is logged and returns
 * an empty string that is not cached, so the next call tries again.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Serilog;

namespace QuestionnaireStudioPro.Infrastructure.AppVersion;

public class VersionManager: IVersionManager
{
	private const string VersionKey = "actualVersion";

	private readonly IMemoryCache _cache;
	private readonly IVersionApiClient _apiClient;

	public VersionManager(IMemoryCache cache, IVersionApiClient apiClient)
	{
		_cache = cache;
		_apiClient = apiClient;
	}

	public async Task<string> GetActualVersion()
	{
		try
		{
			if (_cache.TryGetValue<string>(VersionKey, out var actualVersion))
			{
				return actualVersion;
			}

			var apiUrl = string.Empty;

			using (var context = new ApplicationDbContextFactory().CreateDbContext(null))
			{
				var settings = await context.ApplicationSettings
					.AsNoTracking()
					.FirstOrDefaultAsync(x => x.SettingName == "ApiUrlCheckNewVersion");

				apiUrl = settings.SettingValue;
			}

			var newVersion = await _apiClient.GetVersion(apiUrl);

			// Expiry is absolute, so the value is fetched again three hours after it is stored,
			// however often it is read.
			var expirationTime = new DateTimeOffset(DateTime.UtcNow.AddHours(3));
			_cache.Set(VersionKey, newVersion, new MemoryCacheEntryOptions
			{
				AbsoluteExpiration = expirationTime
			});


			return newVersion;
		}
		catch (Exception ex)
		{
			Log.Error(ex, ex.Message);
			return "";
		}
	}
}
