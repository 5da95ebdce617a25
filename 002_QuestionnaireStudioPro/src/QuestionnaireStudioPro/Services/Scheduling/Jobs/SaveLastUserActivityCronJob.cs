/*
 * Periodic job that copies each user's last-activity time from the in-memory cache into the stored
 * user record. It walks all users from the user manager, looks each one up by the key
 * "<UserName>_lastactivity", and saves only users with a cached DateTime.
 */
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Services.Scheduling.Models;

namespace QuestionnaireStudioPro.Services.Scheduling.Jobs
{
	/// <summary>
	/// Запись в базу данных даты последней активности пользователя
	/// </summary>
	public class SaveLastUserActivityCronJob: ZenmezaCronJob
	{
		private readonly IMemoryCache _memoryCache;
		private readonly UserManager<ApplicationUser> _userManager;

		public SaveLastUserActivityCronJob(ApplicationDbContext dbContext, IMemoryCache memoryCache, UserManager<ApplicationUser> userManager): base(dbContext)
		{
			_memoryCache = memoryCache;
			_userManager = userManager;
		}
		protected override void Job()
		{
			var users = _userManager.Users;
			foreach (var user in users)
			{
				// Users without a cached entry keep their stored value.
				if (_memoryCache.TryGetValue($"{user.UserName}_lastactivity", out DateTime lastActivity))
				{
					user.LastActivity = lastActivity;
					// Result blocks until each update finishes, so users are saved one at a time.
					var result = _userManager.UpdateAsync(user).Result;
				}
			}
		}
	}
}
