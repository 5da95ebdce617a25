/*
 * Carries phone, password, confirmation and code as plain strings with no validation attributes,
 * so binding accepts any values.
 */
using System.ComponentModel.DataAnnotations;

namespace Zenmeza.QuestionnaireStudioPro.Models.AccountViewModels
{
    public class MobileResetPasswordViewModel
    {
        public string PhoneNumber { get; set; }

        public string Password { get; set; }

        public string ConfirmPassword { get; set; }

        public string Code { get; set; }
    }
}
