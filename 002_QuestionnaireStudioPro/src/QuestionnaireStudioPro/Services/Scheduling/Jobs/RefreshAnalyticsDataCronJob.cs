/*
 * Periodic job that reads the SQL script AnalyticsDataScript.sql from Database/Scripts under the
 * application's base directory and runs it against the database.
 */
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Data;
using QuestionnaireStudioPro.Services.Scheduling.Models;

namespace QuestionnaireStudioPro.Services.Scheduling.Jobs
{
	/// <summary>
	/// Обновление аналитических данных в базе данных
	/// </summary>
	public class RefreshAnalyticsDataCronJob: ZenmezaCronJob
	{
		public RefreshAnalyticsDataCronJob(ApplicationDbContext dbContext) : base(dbContext)
		{
		}

		protected override void Job()
		{
			var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database/Scripts", "AnalyticsDataScript.sql");
			// The file is read again on each run, so edits apply at the next run.
			var sqlScript = File.ReadAllText(filePath);
			dbContext.Database.ExecuteSqlRaw(sqlScript);
		}
	}
}
