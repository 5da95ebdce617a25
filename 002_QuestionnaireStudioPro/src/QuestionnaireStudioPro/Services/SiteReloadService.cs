/*
 * Clears every stored random-order question record, shuts down the Quartz scheduler and then asks
 * the host to stop the application. The database context comes from a fresh DI scope because the
 * service keeps only a scope factory, and that scope is disposed before the scheduler shuts down.
 * Any failure is logged and rethrown, so a failed delete leaves the scheduler and host running.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using QuestionnaireStudioPro.Services.Scheduling;
using Serilog;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace QuestionnaireStudioPro.Services
{
    public class SiteReloadService
    {
        private readonly IServiceScopeFactory scopeFactory;
        private readonly QuartzService quartzService;
        private readonly IHostApplicationLifetime applicationLifetime;

        public SiteReloadService(IServiceScopeFactory scopeFactory, QuartzService quartzService, IHostApplicationLifetime applicationLifetime)
        {
            this.scopeFactory = scopeFactory;
            this.quartzService = quartzService;
            this.applicationLifetime = applicationLifetime;
        }
        public async Task ReloadSiteAsync()
        {
            try
            {
                using (var scope = scopeFactory.CreateScope())
                {
                    var _context = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();

                    // Any() is checked first so the empty case only logs; otherwise the count is
                    // read before RemoveRange so the log can report how many rows were deleted.
                    if (_context.RespondedRandomOrderQuestions.Any())
                    {
                        var randomCount = _context.RespondedRandomOrderQuestions.Count();
                        _context.RespondedRandomOrderQuestions.RemoveRange(_context.RespondedRandomOrderQuestions);
                        await _context.SaveChangesAsync();
                        Log.Information("Delete all [RespondedRandomOrderQuestions] records[{counter}].", randomCount);
                    }
                    else
                    {
                        Log.Information("No [RespondedRandomOrderQuestions] records for deleting.");
                    }
                }

                await quartzService.ShutdownAsync();

                // Runs last, after the scheduler has finished shutting down; it only signals the
                // host to begin stopping.
                applicationLifetime.StopApplication();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Failed to when restart Site: {Message}",ex.Message);
                throw;
            }
        }

    }
}
