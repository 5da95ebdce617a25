using Zenmeza.QuestionnaireStudioPro.Data;
using QuestionnaireStudioPro.Infrastructure.QuestionnaireTableViewsHelper;
using QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using Quartz;
using Serilog;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Services.Scheduling.Models
{
    /// <summary>
    /// Задача крона для обновления VIEW базы данных анкеты.
    /// При каждом запуске записывает в задачу и в анкету дату последнего запуска,
    /// затем выполняет скрипт создания и обновления views анкеты.
    /// Если анкета больше не существует, задача удаляется.
    /// </summary>
    public class QuestionnaireJob: IJob
    {	
		private readonly ApplicationDbContext _context;
		private readonly JobsManager _jobsManager;

		/// <summary>
		/// The context is built here rather than injected, so each job instance owns its own
		/// context and the scheduler's container scope does not govern it.
		/// </summary>
		public QuestionnaireJob(JobsManager jobsManager)
        {
			_context = (new ApplicationDbContextFactory()).CreateDbContext(null);
			_jobsManager = jobsManager;
		}

		public async Task Execute(IJobExecutionContext context)
		{
			string sqlScript = "";
			CronJob cronJob = null;

			try
			{				
				string jobName = context.JobDetail.Key.Name;

				// Job key names hold the cron job's Id as text; if no row matches, the run does
				// nothing.
				cronJob = await _context.CronJobs.FirstOrDefaultAsync(x => x.Id.ToString() == jobName);

				// The start time is saved before the view script runs, so it is recorded even when
				// the script later throws.
				if (cronJob != null)
				{
					( cronJob.LastStart ) = ( DateTime.Now );

					_context.CronJobs.Update(cronJob);
					await _context.SaveChangesAsync();
				
					var dataMap = context.JobDetail.JobDataMap;

					string keyStr = dataMap.GetString("QuestionnaireId");
					
					// Guid.Parse throws on a missing or malformed "QuestionnaireId"; the catch below
					// logs it with an empty script.
					var questionnaire = await _context.Questionnaires.FirstOrDefaultAsync(x => x.Id == Guid.Parse(keyStr));

					// A vanished questionnaire removes its own job, so the schedule stops firing
					// for it.
					if (questionnaire == null)
						await _jobsManager.DeleteJobAsync(cronJob);
					else
					{
						questionnaire.LastStart = cronJob.LastStart;
						_context.Questionnaires.Update(questionnaire);
						await _context.SaveChangesAsync();
						// The create script comes first and the refresh script second, so views
						// exist before they are refreshed.
						sqlScript = GetSqlScript(keyStr);
						var ex = _context.Database.ExecuteSqlRaw(sqlScript);
						
						if (cronJob.WriteLog == true)
						{
							Log.Information($"Обновлена VIEW для анкеты \"{questionnaire.Title}\"");
						}
					}
				}
			}
			catch (Exception ex) 
			{
				// Exceptions are logged, not rethrown, so the scheduler sees every run as
				// completed.
				Log.Error(ex, "Возникло исключение при обработке скрипта на обновление view'шек для анкеты. Скрипт:\n{Script}", sqlScript);
			}
		}

		string GetSqlScript(string questionnaireId)
		{
			var helperCreateViews = new TableViewsCreator();
			var helperExtService = new TableViewsRefresher();
			var createSql = helperCreateViews.GetCreateSQL(questionnaireId);
			var separator = "\r\n\r\n\r\n";
			var refreshSql = helperExtService.GetRefreshScript(questionnaireId);
			return createSql + separator + refreshSql;
		}

	}
}
