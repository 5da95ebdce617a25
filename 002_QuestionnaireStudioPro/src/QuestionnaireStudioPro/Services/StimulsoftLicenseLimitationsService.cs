/*
 * A hosted service that, once at host start, copies the active license's limits into static
 * settings used by the Stimulsoft reporting code. StartAsync opens a DI scope, resolves a
 * LicenseValidator (whose constructor loads the license), and writes each limit into
 * ZenmezaLicenseRestrictions and StiMaxDataRowsHelper. StopAsync does nothing.
 */
using System.Threading;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.License;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.System;

namespace QuestionnaireStudioPro.Services
{
    public class StimulsoftLicenseLimitationsService : IHostedService
    {
		private readonly IServiceScopeFactory _scopeFactory;

		public StimulsoftLicenseLimitationsService(IServiceScopeFactory scopeFactory)
		{
			_scopeFactory = scopeFactory;
		}

		public Task StartAsync(CancellationToken cancellationToken)
		{
			// LicenseValidator is resolved from a scope rather than injected, which gives it a
			// service lifetime bound to this short-lived scope; the scope is disposed once the
			// values are copied.
			using (var scope = _scopeFactory.CreateScope())
			{
				var licenseValidator = scope.ServiceProvider.GetRequiredService<LicenseValidator>();

				// These static assignments are set only here at startup, so a license change after
				// start is not seen through these fields until the host restarts.
				ZenmezaLicenseRestrictions.AvailableConnectionTypes = licenseValidator.GetAvailableConnectionTypes();
				ZenmezaLicenseRestrictions.ZenmezaLink = licenseValidator.GetZenmezaLink();
				ZenmezaLicenseRestrictions.DisabledResourcesMaps = licenseValidator.GetDisabledResourcesMaps();
				ZenmezaLicenseRestrictions.AvailableReportComponents = licenseValidator.GetAvailableReportComponents();
				ZenmezaLicenseRestrictions.AvailableDashboardComponents = licenseValidator.GetAvailableDashboardComponents();
				ZenmezaLicenseRestrictions.ReportDataSourcesCount = licenseValidator.GetReportDataSourcesCount();
				StiMaxDataRowsHelper.ZenmezaMaxRows = licenseValidator.GetMaxDataSourceProcessedRowsCount();
			}

			return Task.CompletedTask;
		}

		public Task StopAsync(CancellationToken cancellationToken)
		{
			return Task.CompletedTask;
		}
	}
}
