/*
 * Periodic job that deletes rows from the QuestionnaireNames table in the public schema using one
 * raw SQL statement.
 */
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Data;
using QuestionnaireStudioPro.Services.Scheduling.Models;

namespace QuestionnaireStudioPro.Services.Scheduling.Jobs
{
	/// <summary>
	/// Очищение таблицы доменных имён урлов анкеты
	/// </summary>
	public class NameUrlsDestroyCronJob: ZenmezaCronJob
	{
		public NameUrlsDestroyCronJob(ApplicationDbContext dbContext) : base(dbContext)
		{
		}

		protected override void Job()
		{
			// With no WHERE clause, each run empties the whole table. The double quotes keep the
			// mixed-case table name exact.
			dbContext.Database.ExecuteSqlRaw(@"DELETE 
  FROM public.""QuestionnaireNames""
");
		}
	}
}
