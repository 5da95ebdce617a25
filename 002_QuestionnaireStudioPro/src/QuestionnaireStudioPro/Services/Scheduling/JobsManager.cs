/*
 * Keeps each CronJob row in the database in step with its Quartz schedule. Every write method
 * calls QuartzService first and then saves through the shared ApplicationDbContext. Each write
 * method catches any exception and only logs it, so callers get no sign of failure. A scheduler
 * failure skips the save entirely, while a save failure can leave the scheduler changed.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Models;
using Serilog;

namespace QuestionnaireStudioPro.Services.Scheduling;

public class JobsManager
{
    private readonly ApplicationDbContext _dbContext;
    private readonly QuartzService _quartzService;
    
    public JobsManager(ApplicationDbContext dbContext, QuartzService quartzService)
    {
        _dbContext = dbContext;
        _quartzService = quartzService;
    }

    public async Task DeactivateAsync(CronJob job)
    {
        try
        {
            // If unscheduling throws, IsEnabled is neither set nor saved.
            await _quartzService.UnscheduleAsync(job);
            job.IsEnabled = false;
            _dbContext.CronJobs.Update(job);
            
            await _dbContext.SaveChangesAsync();
        }
        catch (Exception e)
        {
            Log.Logger.Error(e, e.Message);
        }
    }
    
    public async Task ActivateAsync(CronJob job)
    {
        try
        {
            // If scheduling throws, IsEnabled is neither set nor saved.
            await _quartzService.ScheduleAsync(job);
            job.IsEnabled = true;
            _dbContext.CronJobs.Update(job);
            
            await _dbContext.SaveChangesAsync();
        }
        catch (Exception e)
        {
            Log.Logger.Error(e, e.Message);
        }
    }
    
    public async Task TriggerJobAsync(CronJob job)
    {
        try
        {
            if (await _quartzService.CheckScheduledAsync(job))
            {
                await _quartzService.RunAsync(job);
            }
            else
            {
                // A job that isn't scheduled gets scheduled only for this one run and its schedule
                // is removed again straight after, so a disabled job stays off; the run already
                // queued is kept.
                await _quartzService.ScheduleAsync(job);
                await _quartzService.RunAsync(job);
                await _quartzService.UnscheduleKeepingRunAsync(job);
            }

            // This is local time. It is recorded for both branches, after the run has been
            // requested.
            job.LastStart = DateTime.Now;
            _dbContext.CronJobs.Update(job);
            
            await _dbContext.SaveChangesAsync();
        }
        catch (Exception e)
        {
            Log.Logger.Error(e, e.Message);
        }
    }

    public async Task UpdateJobAsync(CronJob job)
    {
        try
        {
            // There are four cases. A scheduled, enabled job is rescheduled, and a scheduled,
            // disabled job is unscheduled. An unscheduled, enabled job is scheduled, and an
            // unscheduled, disabled job leaves the scheduler untouched but is still saved.
            if (await _quartzService.CheckScheduledAsync(job))
            {
                if (job.IsEnabled)
                {
                    await _quartzService.RescheduleAsync(job);
                }
                else
                {
                    await _quartzService.UnscheduleAsync(job);
                }
            }
            else
            {
                if (job.IsEnabled)
                {
                    await _quartzService.ScheduleAsync(job);
                }
            }
            
            _dbContext.CronJobs.Update(job);
            
            await _dbContext.SaveChangesAsync();
        }
        catch (Exception e)
        {
            Log.Logger.Error(e, e.Message);
        }
    }
    
    public List<CronJob> GetJobs()
    {
        // AsSplitQuery loads the questionnaires in a separate SQL query. The rows are sorted by
        // LastStart, oldest first.
        var jobs = _dbContext.CronJobs
            .Include(x => x.Questionnaire)
            .AsSplitQuery()
            .OrderBy(x => x.LastStart)
            .ToList()
            .Select(x =>
            {
                if (x.Questionnaire != null)
                {
                    // When a questionnaire is linked, its title overwrites any stored FriendlyName
                    // in the returned objects.
                    x.FriendlyName = x.Questionnaire.Title;
                }

                return x;
            }).ToList();

        return jobs;
    }
    
    public CronJob? GetQuestionnaireJob(Guid questionnaireId)
    {
        var job = _dbContext.CronJobs
            .FirstOrDefault(x => x.QuestionnaireId == questionnaireId);

        return job;
    }

    public async Task<CronJob> CreateJobAsync(CronJob job)
    {
        try
        {
            _dbContext.CronJobs.Add(job);
            // The row is saved before scheduling, so values the database generates exist when
            // Quartz gets the job.
            await _dbContext.SaveChangesAsync();

            if (job.IsEnabled)
            {
                await _quartzService.ScheduleAsync(job);
            }
        }
        catch (Exception e)
        {
            Log.Logger.Error(e, e.Message);
        }
        
        // The job is returned even after a failure, possibly unsaved or saved but unscheduled.
        return job;
    }
    
    public async Task DeleteJobAsync(CronJob job)
    {
        try
        {
            // If unscheduling throws, the row is not removed.
            await _quartzService.UnscheduleAsync(job);
            _dbContext.CronJobs.Remove(job);
            
            await _dbContext.SaveChangesAsync();
        }
        catch (Exception e)
        {
            Log.Logger.Error(e, e.Message);
        }
    }
}
