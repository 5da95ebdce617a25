/*
 * Exposes CompetingLicense and CompetingLimitations, checks whether an edition is active, and
 * reloads the license with a bool result.
 */
using Zenmeza.QuestionnaireStudioPro.Infrastructure.License;
using QuestionnaireStudioPro.Infrastructure.License;

namespace Zenmeza.QuestionnaireStudioPro.Services.License
{
    public interface ILicenseService
    {
        IProductLicense CompetingLicense { get; }

        LicenseLimitations CompetingLimitations { get; }

        bool IsEditionActive(string edition);

        bool ReloadLicense();
    }
}
