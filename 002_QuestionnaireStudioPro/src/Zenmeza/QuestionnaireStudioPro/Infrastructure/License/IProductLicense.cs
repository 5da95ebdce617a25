/*
 * Describes a product license as settable properties: product, user, license id, email, a CAL
 * count, edition, and start and end dates.
 */
using System;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure.License
{
    public interface IProductLicense
    {
        string Product { get; set; }

        string User { get; set; }
        Guid LicenseId { get; set; }
        string Email { get; set; }
        int CAL { get; set; }
        string Edition { get; set; }
        DateTime StartDate { get; set; }
        DateTime EndDate { get; set; }
    }
}
