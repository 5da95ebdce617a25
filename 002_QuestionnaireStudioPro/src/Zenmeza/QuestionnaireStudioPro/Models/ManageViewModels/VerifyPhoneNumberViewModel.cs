/*
 * Binds a verification code and a phone number; both are required, and PhoneNumber must also pass
 * the Phone format check.
 */
using System.ComponentModel.DataAnnotations;

namespace Zenmeza.QuestionnaireStudioPro.Models.ManageViewModels
{
    public class VerifyPhoneNumberViewModel
    {
        [Required(ErrorMessage = "error_Required")]
        public string Code { get; set; }

        [Required]
        [Phone]
        public string PhoneNumber { get; set; }

        public string UserId { get; set; }
        public string Id { get; set; }
    }
}
