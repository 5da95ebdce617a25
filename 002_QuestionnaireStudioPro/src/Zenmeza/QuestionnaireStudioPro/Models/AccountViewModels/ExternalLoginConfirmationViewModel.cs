/*
 * Carries the e-mail for an external login confirmation; Email must be present and well-formed,
 * while Provider is unchecked.
 */
using System.ComponentModel.DataAnnotations;

namespace Zenmeza.QuestionnaireStudioPro.Models.AccountViewModels
{
    public class ExternalLoginConfirmationViewModel
    {
        [Required]
        [EmailAddress]
        public string Email { get; set; }
        public string Provider { get; set; }
    }
}
