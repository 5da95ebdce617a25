using System;
using System.ComponentModel.DataAnnotations;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.License;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// An installed licence row. Its Edition and CAL are only trusted once the activation key has
    /// been activated.
    /// </summary>
    public class License : IProductLicense
    {
        [Key]
        public Guid LicenseId { get; set; }

        public string Product { get; set; }

        public string User { get; set; }

        public string Email { get; set; }

        public int CAL { get; set; }

        public string Edition { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string ActivationKey { get; set; }

        public bool Active { get; set; }
    }
}
