/*
 * Seeds the CronJobs table at startup and later hands enabled rows to Quartz. MigrateJobs builds
 * its own context from ApplicationDbContextFactory and applies pending migrations. It then adds a
 * row for each system job type found in the assembly that has no stored row yet. It also adds a
 * row for each questionnaire with a valid schedule that has none. Questionnaires with a bad
 * schedule are first given a default of every 10 minutes, starting now. RunJobsAsync later reads
 * every row and schedules, through QuartzService, only those with IsEnabled set.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Services.Scheduling.Jobs;
using QuestionnaireStudioPro.Services.Scheduling.Models;
using Quartz;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace QuestionnaireStudioPro.Services.Scheduling
{
    public static class ServiceCollectionAddQuartzSchedulerExtensions
    {
        public static void MigrateJobs(this IServiceCollectionQuartzConfigurator configurator)
        {
            var maintenanceDbFactory = new ApplicationDbContextFactory();

            var dbContext = maintenanceDbFactory.CreateDbContext(null);
            // Migrate must run before the queries below, since they read CronJobs and
            // Questionnaires tables that a fresh database would not have yet.
            dbContext.Database.Migrate();

            MigrateSystemJobs(dbContext);
            MigrateQuestionnaireJobs(dbContext);
        }

        private static void MigrateSystemJobs(ApplicationDbContext dbContext)
        {
            var assembly = Assembly.GetExecutingAssembly();
            var types = assembly.GetTypes();
            var targetType = typeof(ZenmezaCronJob);
            // Every concrete subclass of ZenmezaCronJob in this assembly counts; QuestionnaireJob
            // is not one.
            var jobTypes = types.Where(t => targetType.IsAssignableFrom(t) && t != targetType && !t.IsAbstract).ToList();


            // Stored system rows are those with no QuestionnaireId, and they are matched by
            // TypeName against each type's FullName, so renaming or moving a job class yields a
            // new row while the old one stays.
            var stored = dbContext.CronJobs.Where(x => x.QuestionnaireId == null).ToList().Select(x => x.TypeName).ToList();
            var differences = jobTypes.Select(x => x.FullName).Except(stored).ToList();
            var cronJobs = new List<CronJob>();

            // Per-type defaults: for example, ClearCacheCronJob gets 6 here and Hour from the
            // second map, so it runs every 6 hours. These values apply only when a row is first
            // created, not to existing rows.
            Dictionary<string, int> intervals = new Dictionary<string, int>()
            {
                { typeof(RefreshAnalyticsDataCronJob).FullName, 9 },
                { typeof(ClearCacheCronJob).FullName, 6 },
                { typeof(NameUrlsDestroyCronJob).FullName, 1 },
                { typeof(SaveLastUserActivityCronJob).FullName, 10 },
            };

            Dictionary<string, IntervalUnit> intervalUnits = new Dictionary<string, IntervalUnit>()
            {
                { typeof(RefreshAnalyticsDataCronJob).FullName, IntervalUnit.Minute },
                { typeof(ClearCacheCronJob).FullName, IntervalUnit.Hour },
                { typeof(NameUrlsDestroyCronJob).FullName, IntervalUnit.Day },
                { typeof(SaveLastUserActivityCronJob).FullName, IntervalUnit.Minute },
            };
            foreach (var item in differences)
            {
                // A job type absent from both maps falls back to 1 and Hour, so it runs hourly.
                if (!intervals.TryGetValue(item, out var interval))
                {
                    interval = 1;
                }

                if(!intervalUnits.TryGetValue(item, out var intervalUnit))
                {
                    intervalUnit = IntervalUnit.Hour;
                }

                var job = new CronJob()
                {
                    WriteLog = true,
                    FriendlyName = item,
                    Description = item,
                    Interval = interval,
                    IntervalUnit = intervalUnit,
                    LastStart = DateTime.MinValue,
                    IsEnabled = true,
                    SystemJob = true,
                    TypeName = item,
                    StartAt = DateTime.Now,
                };

                cronJobs.Add(job);
            }

            foreach (var item in cronJobs)
            {
                dbContext.CronJobs.Add(item);
            }

            dbContext.SaveChanges();
        }

        private static void MigrateQuestionnaireJobs(ApplicationDbContext dbContext)
        {
            // These entities are loaded with AsNoTracking, so Update attaches each one and every
            // questionnaire is written back, changed or not.
            var questionnaires = dbContext.Questionnaires.AsNoTracking().ToList();

            foreach (var questionnaire in questionnaires)
            {
                if (!questionnaire.IsScheduleCofiguredCorrect())
                {
                    questionnaire.StartAt = DateTime.Now;
                    questionnaire.Interval = 10;
                    questionnaire.IntervalUnit = IntervalUnit.Minute;
                }

                dbContext.Questionnaires.Update(questionnaire);

            }

            dbContext.SaveChanges();


            // Reloaded after the save so that questionnaires given defaults above are included;
            // IsEnabled mirrors whether the questionnaire's status is Active.
            var list = dbContext.Questionnaires.AsNoTracking().ToList().Where(x => x.IsScheduleCofiguredCorrect()).Select(x => new CronJob()
            {
                WriteLog = false,
                QuestionnaireId = x.Id,
                Description = x.Title,
                FriendlyName = x.Title,
                Interval = (int)x.Interval,
                IntervalUnit = (IntervalUnit)x.IntervalUnit,
                IsEnabled = x.Status == Enums.QuestionnaireStatusEnum.Active,
                StartAt = (DateTime)x.StartAt,
                SystemJob = false,
                TypeName = typeof(QuestionnaireStudioPro.Services.Scheduling.Models.QuestionnaireJob).FullName
            })
            .ToList();

            // Questionnaires that already have a row are skipped, so an existing row keeps its own
            // schedule even if the questionnaire's schedule has changed since.
            var current = dbContext.CronJobs.Where(x => x.QuestionnaireId != null).Select(x => x.QuestionnaireId).ToList();
            var missingIds = list.Select(x => x.QuestionnaireId).Except(current);
            var jobsToAdd = list.Where(x => missingIds.Contains(x.QuestionnaireId)).ToList();

            foreach (var item in jobsToAdd)
            {
                dbContext.CronJobs.Add(item);
            }

            dbContext.SaveChanges();
        }


        /// <summary>
        /// Schedules the enabled jobs. The caller does not await it; a failure (for one, the
        /// scheduler shutting down meanwhile) ends the returned task, not the process.
        /// </summary>
        public static async Task RunJobsAsync(this ApplicationDbContext dbContext, ISchedulerFactory schedulerFactory)
        {
            // Disabled rows are loaded too but skipped; each enabled row is scheduled in turn, and
            // each is awaited before the next starts.
            var jobsToRun = dbContext.CronJobs.ToList();
            var quartzService = new QuartzService(schedulerFactory);

            foreach (var job in jobsToRun)
            {
                if (job.IsEnabled)
                {
                    await quartzService.ScheduleAsync(job);
                }
            }
        }
    }
}
