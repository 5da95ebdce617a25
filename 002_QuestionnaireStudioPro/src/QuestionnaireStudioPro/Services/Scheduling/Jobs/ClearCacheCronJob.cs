/*
 * Periodic job that drops every entry from the in-memory cache and then forces a generation-0
 * garbage collection.
 */
using Microsoft.Extensions.Caching.Memory;
using Zenmeza.QuestionnaireStudioPro.Data;
using QuestionnaireStudioPro.Services.Scheduling.Models;

namespace QuestionnaireStudioPro.Services.Scheduling.Jobs
{
	public class ClearCacheCronJob : ZenmezaCronJob
	{
		private readonly IMemoryCache _memoryCache;

		public ClearCacheCronJob(ApplicationDbContext dbContext, IMemoryCache memoryCache) : base(dbContext)
		{
			_memoryCache = memoryCache;
		}

		/// <summary>
		/// If the injected cache is not a concrete MemoryCache, the cast yields null and compaction
		/// is skipped.
		/// </summary>
		protected override void Job()
		{
			(_memoryCache as MemoryCache)?.Compact(1.0);
			GC.Collect(0,GCCollectionMode.Forced);			
		}
	}
}
