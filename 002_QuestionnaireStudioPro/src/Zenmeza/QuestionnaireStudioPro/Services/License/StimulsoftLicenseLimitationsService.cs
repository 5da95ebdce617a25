/*
 * Runs once when the host starts and copies the current license limitations from ILicenseService
 * into static settings used by the Stimulsoft report engine. These settings are
 * ZenmezaLicenseRestrictions and StiMaxDataRowsHelper.ZenmezaMaxRows. Because the copy happens
 * only in StartAsync, a later license reload does not change them through this service. A failure
 * is logged and startup continues.
 */
using Serilog;
using Stimulsoft.System;
using Stimulsoft.Report.Dictionary;
using Microsoft.Extensions.Hosting;
using QuestionnaireStudioPro.Infrastructure.License;


namespace Zenmeza.QuestionnaireStudioPro.Services.License;

public class StimulsoftLicenseLimitationsService : IHostedService
{
    private readonly ILicenseService _licenseService;

    public StimulsoftLicenseLimitationsService(ILicenseService licenseService)
    {
        _licenseService = licenseService;
    }
    
    public Task StartAsync(CancellationToken cancellationToken)
    {
        try
        {
            // The license service loads its license in its constructor, so the limitations are
            // already filled when this hosted service starts.
            var limitations = _licenseService.CompetingLimitations;
            ZenmezaLicenseRestrictions.AvailableConnectionTypes = limitations.AvailableConnectionTypes;
            ZenmezaLicenseRestrictions.ZenmezaLink = limitations.ZenmezaLink;
            ZenmezaLicenseRestrictions.DisabledResourcesMaps = limitations.DisabledResourcesMaps;
            ZenmezaLicenseRestrictions.AvailableReportComponents = limitations.AvailableReportComponents;
            ZenmezaLicenseRestrictions.AvailableDashboardComponents = limitations.AvailableDashboardComponents;
            ZenmezaLicenseRestrictions.ReportDataSourcesCount = limitations.ReportDataSourcesCount;
            StiMaxDataRowsHelper.ZenmezaMaxRows = limitations.MaxDataSourceProcessedRowsCount;
            return Task.CompletedTask;
        }
        catch (Exception ex)
        {
            // The exception is swallowed and a completed task is returned, so a bad license setup
            // does not stop the host.
            Log.Error(ex, "Error while Stimulsoft license initialization.");
            return Task.CompletedTask;
        }
    }
    
    /// <summary>
    /// Nothing needs undoing on shutdown, since the static settings are only assigned.
    /// </summary>
    public Task StopAsync(CancellationToken cancellationToken)
    {
        return Task.CompletedTask;
    }
}
