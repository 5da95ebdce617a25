/*
 * Base for Quartz jobs backed by a stored CronJob row. Execute finds the row whose Id, as a
 * string, equals the job key name, stamps and saves its LastStart, and then runs the subclass's
 * Job. The row's WriteLog flag decides whether start, finish and failure lines go to Serilog.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Models;
using Quartz;
using Serilog;
using System;
using System.Threading.Tasks;

namespace QuestionnaireStudioPro.Services.Scheduling.Models;

public abstract class ZenmezaCronJob : IJob
{
    protected ApplicationDbContext dbContext;
    public ZenmezaCronJob(ApplicationDbContext dbContext)
    {
        this.dbContext = dbContext;
    }

    async Task IJob.Execute(IJobExecutionContext context)
    {
        var jobId = context.JobDetail.Key.Name;
        var cronJob = await dbContext.CronJobs.FirstOrDefaultAsync(x => x.Id.ToString() == jobId);
        cronJob.LastStart = DateTime.Now;
        dbContext.CronJobs.Update(cronJob);
        // LastStart is saved before the try block, so the stamp is kept even when Job throws.
        await dbContext.SaveChangesAsync();
        try
        {
            if (cronJob.WriteLog)
            {
                Log.Logger.Information($"[CRON] {cronJob.FriendlyName}::{cronJob.TypeName} - Started at {DateTime.Now}");
            }

            Job();


            if (cronJob.WriteLog)
            {
                Log.Logger.Information($"[CRON] {cronJob.FriendlyName}::{cronJob.TypeName} - Finished at {DateTime.Now}");
            }

        }
        catch (Exception ex)
        {
            if (cronJob.WriteLog)
            {
                Log.Logger.Error(ex, $"[CRON] {cronJob.FriendlyName}::{cronJob.TypeName} - FAILED since {DateTime.Now}");
            }
        }
    }

    protected abstract void Job();
}
