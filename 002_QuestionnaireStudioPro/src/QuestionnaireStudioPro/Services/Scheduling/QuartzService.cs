using Quartz;
using Quartz.Impl;
using Serilog;
using Quartz.Impl.Matchers;
using QuestionnaireStudioPro.Models;
using System.Runtime.ExceptionServices;

namespace QuestionnaireStudioPro.Services.Scheduling
{
    public class QuartzService
    {
        private readonly ISchedulerFactory schedulerFactory;
        public const string SchedulerId = "ZenmezaQuestionnairesScheduler";


        /// <summary>
        /// The factory is the one AddQuartz registers: it holds the schedulers it makes, so a new
        /// StdSchedulerFactory would not see them.
        /// </summary>
        public QuartzService(ISchedulerFactory schedulerFactory)
        {
            this.schedulerFactory = schedulerFactory;
        }

        /// <summary>
        /// When no scheduler with this instance id has been created yet (the hosted service makes
        /// it only once the application has started), the factory makes it now; the hosted
        /// service then starts that same scheduler.
        /// </summary>
        private async Task<IScheduler?> GetSchedulerAsync()
        {
            var schedulers = await schedulerFactory.GetAllSchedulers();
            IScheduler? scheduler = null;

            // Пытаемся найти планировщик по идентификатору экземпляра
            scheduler = schedulers.FirstOrDefault(x => x.SchedulerInstanceId == SchedulerId) ?? await schedulerFactory.GetScheduler();
          

            return scheduler;
        }

        /// <summary>
        /// Обновить Cron-джоб
        /// </summary>
        /// <param name="job">Cron-джоб</param>
        public async Task RescheduleAsync(CronJob job)
        {
            var scheduler = await GetSchedulerAsync();
            var jobKeys = await scheduler.GetJobKeys(GroupMatcher<JobKey>.AnyGroup());
            // Jobs are matched by name across every group, so the first job whose name equals the
            // id is used if several groups share it.
            var jobKey = jobKeys.FirstOrDefault(x => x.Name == job.Id.ToString());

            var jobDetail = await scheduler.GetJobDetail(jobKey);
            var triggers = await scheduler.GetTriggersOfJob(jobKey);

            // All existing triggers are removed before the single new one is added, so the job
            // ends with exactly one calendar-interval trigger.
            foreach (var trigger in triggers)
            {
                await scheduler.UnscheduleJob(trigger.Key);
            }

            var newTrigger = TriggerBuilder.Create()
                .ForJob(jobKey)
                .WithCalendarIntervalSchedule(x => x.WithInterval(job.Interval, job.IntervalUnit))
                .StartAt(job.GetStartDate())
                .Build();

            // The job detail is passed again together with the new trigger, so the job's stored
            // definition is re-sent along with it.
            await scheduler.ScheduleJob(jobDetail, newTrigger);
        }


        /// <summary>
        /// Снять с расписания Cron-джоб
        /// </summary>
        /// <param name="job">Cron-джоб</param>
        public async Task UnscheduleAsync(CronJob job)
        {
            var scheduler = await GetSchedulerAsync();
            var jobKeys = await scheduler.GetJobKeys(GroupMatcher<JobKey>.AnyGroup());
            var jobKey = jobKeys.FirstOrDefault(_ => _.Name == job.Id.ToString());

            if (jobKey != null)
                await scheduler.DeleteJob(jobKey);
        }

        /// <summary>
        /// Removes the job's schedule (its calendar-interval triggers) but keeps a run already
        /// asked for by hand: Quartz deletes the job itself once its last trigger is gone, after
        /// that run.
        /// </summary>
        /// <param name="job">Cron-джоб</param>
        public async Task UnscheduleKeepingRunAsync(CronJob job)
        {
            var scheduler = await GetSchedulerAsync();
            var triggers = await scheduler.GetTriggersOfJob(new JobKey(job.Id.ToString()));

            foreach (var trigger in triggers.OfType<ICalendarIntervalTrigger>())
                await scheduler.UnscheduleJob(trigger.Key);
        }

        /// <summary>
        /// Поставить на расписание Cron-джоб
        /// </summary>
        /// <param name="job">Cron-джоб</param>
        public async Task ScheduleAsync(CronJob job)
        {
            var scheduler = await GetSchedulerAsync();
            var jobKey = new JobKey(job.Id.ToString());

            // job can be scheduled before sender is started
            Exception? exceptionToThrow = null;
            // Any failure while clearing old triggers is held until the new job and trigger are
            // stored, so a schedule is still written before the scheduler is fully running; the
            // error is rethrown afterwards.
            try
            {
                var triggers = await scheduler.GetTriggersOfJob(jobKey);

                foreach (var trigger in triggers)
                    await scheduler.UnscheduleJob(trigger.Key);
            }
            catch (Exception ex)
            {
                exceptionToThrow = ex;
            }

            // Type.GetType returns null for a name it cannot resolve, so TypeName must be
            // resolvable from this assembly context.
            var jobDetail = JobBuilder.Create(Type.GetType(job.TypeName!))
                .WithIdentity(jobKey)
                .DisallowConcurrentExecution(true)
                .RequestRecovery(true)
                .Build();

            // Only a non-null questionnaire id is written, so jobs must cope with the key being
            // absent from the data map.
            if (job.QuestionnaireId != null)
                jobDetail.JobDataMap["QuestionnaireId"] = job.QuestionnaireId.ToString()!;

            var newTrigger = TriggerBuilder.Create()
                .ForJob(jobKey)
                .WithCalendarIntervalSchedule(x => x.WithInterval(job.Interval, job.IntervalUnit))
                .StartAt(job.GetStartDate())
                .Build();

            // ScheduleJob adds a new job; if a job with this key is still stored, Quartz rejects
            // the call rather than replacing it.
            await scheduler.ScheduleJob(jobDetail, newTrigger);

            // Rethrowing through ExceptionDispatchInfo keeps the original stack trace of the
            // earlier failure instead of starting a new one here.
            if (exceptionToThrow != null)
                ExceptionDispatchInfo.Capture(exceptionToThrow).Throw();
        }

        /// <summary>
        /// Запустить на исполнение Cron-джоб
        /// </summary>
        /// <param name="job">Cron-джоб</param>
        public async Task RunAsync(CronJob job)
        {
            var scheduler = await GetSchedulerAsync();
            await scheduler.TriggerJob(new JobKey(job.Id.ToString()));
        }

        /// <summary>
        /// Проверить, стоит ли Cron-джоб на расписании
        /// </summary>
        /// <param name="job">Cron-джоб</param>
        public async Task<bool> CheckScheduledAsync(CronJob job)
        {

            var scheduler = await GetSchedulerAsync();
            var jobKeys = await scheduler.GetJobKeys(GroupMatcher<JobKey>.AnyGroup());
            var jobKey = jobKeys.FirstOrDefault(x => x.Name == job.Id.ToString());

            if (jobKey == null)
                return false;

            var jobDetail = await scheduler.GetJobDetail(jobKey);
            var triggers = await scheduler.GetTriggersOfJob(jobKey);

            // A job stored without any trigger counts as not scheduled.
            bool result = jobDetail != null && triggers.Count != 0;
            
            return result;
        }

        public async Task ShutdownAsync()
        {
            try
            {
                var scheduler = await GetSchedulerAsync();
                if (scheduler.IsShutdown)
                    return;

                // Running jobs get one fixed 30-second grace period; Shutdown(true) then waits for
                // whatever is still executing.
                var executingJobs = await scheduler.GetCurrentlyExecutingJobs();
                if (executingJobs.Any())
                {
                    await Task.Delay(TimeSpan.FromSeconds(30));

                    executingJobs = await scheduler.GetCurrentlyExecutingJobs();
                }

                await scheduler.Shutdown(true);
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown so callers still see the shutdown failure.
                Log.Error(ex, "ShutdownAsync exception {ExMessage}", ex.Message);
                throw;
            }
        }
    }
}
