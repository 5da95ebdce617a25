/*
 * Runs a hosted timer that calls the url_destroy_all database procedure at startup and then every
 * N hours. N is the DestroyHours application setting, or 24 when that setting is absent. The
 * constructor builds a database context used only to read that setting, while each timer run
 * builds its own context. StopAsync halts the timer and Dispose releases it.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;

namespace QuestionnaireStudioPro.Services;

public class NameUrlsDestroySchedulerService : Microsoft.Extensions.Hosting.IHostedService, IDisposable
{
    private Timer? _timer;

    private readonly IHttpContextAccessor _httpContextAccessor;

    private readonly ApplicationDbContext _context;

    public NameUrlsDestroySchedulerService(IApplicationLifetime appLifetime, IHttpContextAccessor httpContextAccessor)
    {
        try
        {
            _httpContextAccessor = httpContextAccessor;

            _context = new ApplicationDbContextFactory().CreateDbContext(null);
        }
        catch (OutOfMemoryException ex)
        {
            Serilog.Log.Error(ex, ex.Message);

            // On OutOfMemoryException the host is asked to stop, and the context field is left
            // unset.
            appLifetime.StopApplication();
        }
    }

    public Task StartAsync(CancellationToken cancellationToken)
    {
        try
        {
            Serilog.Log.Information("Running Name Urls Destroy Scheduler Service");

            var setting = _context.ApplicationSettings?.FirstOrDefault(setting => setting.SettingName == "DestroyHours");
            
            // A non-numeric value throws here and is logged below, so no timer is started.
            int timeDestroy = setting == null ? 24 : int.Parse(setting.SettingValue);

            _timer = new Timer(DestroyUrls, null, TimeSpan.Zero, TimeSpan.FromHours(timeDestroy));
        }
        catch (Exception ex)
        {
            Serilog.Log.Error(ex, ex.Message);
        }

        return Task.CompletedTask;
    }

    public Task StopAsync(CancellationToken cancellationToken)
    {
        Serilog.Log.Information("Stopping Name Urls Destroy Scheduler Service");

        _timer?.Change(Timeout.Infinite, 0);

        return Task.CompletedTask;
    }

    public void Dispose()
    {
        _timer?.Dispose();
    }

    private async void DestroyUrls(object? state)
    {
        try
        {
            ApplicationDbContext context = new ApplicationDbContextFactory().CreateDbContext(null);

            await context.Database.ExecuteSqlRawAsync("CALL url_destroy_all();");
        }
        catch (Exception ex)
        {
            Serilog.Log.Error(ex, ex.Message);

            // Tạm dừng 10 phút nếu gặp lỗi
            Thread.Sleep(600000);

            // After the ten-minute wait on the timer thread, the run is retried with a fresh
            // context, and this repeats until the procedure call succeeds.
            DestroyUrls(state);
        }
    }
}
