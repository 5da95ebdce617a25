/*
 * Holds license status as independent properties; none is computed from another, so EndDate,
 * DaysLeft and IsExpired agree only when the caller sets them consistently.
 */
using System;

namespace QuestionnaireStudioPro.Models.HomeViewModels
{
    public class LicenseViewModel
    {
        public string LicenseId { get; set; }
        public DateTime EndDate { get; set; }
        public int DaysLeft { get; set; }
        public bool IsActivated { get; set; }
        public bool IsExpired { get; set; }
        public string ChatBotLink { get; set; }
        public string LicenseRenewalLink { get; set; }
    }
}
