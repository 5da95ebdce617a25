/*
 * Loads the active, unexpired license rows from the database and keeps three pieces of shared
 * state. These are the competing license, the limitations derived from its edition, and the set of
 * local editions that are installed. The constructor calls ReloadLicense, so all three are filled
 * before any caller reads CompetingLicense, CompetingLimitations or IsEditionActive. The first
 * non-local row is turned into the competing license by activating its key; with no such row a
 * NoLicense placeholder is used. On any exception the method logs it, sets Active to false on the
 * rows it loads in a fresh scope, falls back to NoLicense and returns false.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Infrastructure.License;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.License;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Serilog;

namespace Zenmeza.QuestionnaireStudioPro.Services.License;

public class LicenseService : ILicenseService
{
    private readonly IServiceScopeFactory _scopeFactory;
    private readonly IMemoryCache _cache;
    private Zenmeza.QuestionnaireStudioPro.Infrastructure.License.IProductLicense _competingLicense;
    public Zenmeza.QuestionnaireStudioPro.Infrastructure.License.IProductLicense CompetingLicense => _competingLicense;
    private global::QuestionnaireStudioPro.Infrastructure.License.LicenseLimitations _competingLimitations;
    public global::QuestionnaireStudioPro.Infrastructure.License.LicenseLimitations CompetingLimitations => _competingLimitations;
    // Editions of the active local licenses, used by IsEditionActive.
    private readonly HashSet<string> _installedEditions = new();
    /// <summary>
    /// Rows of these editions never become the competing license and are only recorded in
    /// _installedEditions.
    /// </summary>
    private static readonly string[] LocalEditions = [LicenseEdition.LocalMode, LicenseEdition.LocalExampleMode];
    
    public LicenseService(IServiceScopeFactory scopeFactory, IMemoryCache cache)
    {
        _scopeFactory = scopeFactory;
        _cache = cache;
        ReloadLicense();
    }
    
    /// <summary>Returns true when the current license or an active local license is the given edition.</summary>
    public bool IsEditionActive(string edition) => string.Equals(_competingLicense?.Edition, edition, StringComparison.OrdinalIgnoreCase) || _installedEditions.Contains(edition, StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Returns true when the license state was rebuilt from the database, and false when it fell
    /// back to NoLicense.
    /// </summary>
    public bool ReloadLicense()
    {
        try
        {
            // Uses its own scope because the service takes a scope factory and resolves the
            // DbContext only for the duration of this call.
            using var scope = _scopeFactory.CreateScope();
            var _context = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
            // The set is emptied before the query, so editions from an earlier load do not survive
            // a reload.
            _installedEditions.Clear();
            // Expiry is checked against local time, and a row whose EndDate equals the current
            // moment is already excluded.
            var installedLicenses = _context.Licenses.Where(l => l.Active && l.EndDate > DateTime.Now).ToList();

            // With several non-local rows, only the first one returned by the query is activated.
            var source = installedLicenses.FirstOrDefault(l => !LocalEditions.Contains(l.Edition));
            if (source != null)
            {
                _competingLicense = LicenseActivator.Activate<Zenmeza.QuestionnaireStudioPro.Models.License>(source.ActivationKey);
            }
            else
            {
                _competingLicense = new Zenmeza.QuestionnaireStudioPro.Models.License { Edition = global::QuestionnaireStudioPro.Infrastructure.License.LicenseEdition.NoLicense };
            }
            
            // local editions of all active rows, not only the chosen source
            var anyInstalled = installedLicenses.Where(l => LocalEditions.Contains(l.Edition));
            foreach (var l in anyInstalled) _installedEditions.Add(l.Edition);
            
            // Limitations always follow the competing license's edition, so with only local rows
            // they are those of NoLicense.
            _competingLimitations = global::QuestionnaireStudioPro.Infrastructure.License.LicenseLimitationsFactory.Create(_competingLicense?.Edition);
            return true;
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Unable to activate the license key.");
            
            // Uses a second scope because the first one was disposed when the exception left the
            // try block.
            using var scope = _scopeFactory.CreateScope();
            var context = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
            var licenses = context.Licenses;
            foreach (var product in licenses)
            {
                product.Active = false;
            }
            
            _competingLicense = new Zenmeza.QuestionnaireStudioPro.Models.License { Edition = global::QuestionnaireStudioPro.Infrastructure.License.LicenseEdition.NoLicense};
            _competingLimitations = global::QuestionnaireStudioPro.Infrastructure.License.LicenseLimitationsFactory.Create(_competingLicense?.Edition);
            // Cleared so IsEditionActive reports no local edition after a failed load.
            _installedEditions.Clear();
            return false;
        }
    }
}
