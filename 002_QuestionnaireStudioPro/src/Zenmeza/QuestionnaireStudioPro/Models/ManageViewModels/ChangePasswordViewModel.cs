/*
 * Binds a change-password form, with data annotations validating the three password fields before
 * the model is used.
 */
using System.ComponentModel.DataAnnotations;
namespace Zenmeza.QuestionnaireStudioPro.Models.ManageViewModels
{
    public class ChangePasswordViewModel
    {
        [Required(ErrorMessage = "error_Reqiured")]
        [DataType(DataType.Password)]
        public string OldPassword { get; set; }

        /// <summary>
        /// The new password must be between 7 and 100 characters long.
        /// </summary>
        [Required(ErrorMessage = "error_Reqiured")]
        [StringLength(100, ErrorMessage = "error_Password7", MinimumLength = 7)]
        [DataType(DataType.Password)]
        public string NewPassword { get; set; }

        /// <summary>
        /// Not marked Required; Compare only checks that it equals NewPassword.
        /// </summary>
        [DataType(DataType.Password)]
        [Compare("NewPassword", ErrorMessage = "error_PasswordMismatch")]
        public string ConfirmPassword { get; set; }

        public string UserId { get; set; }
    }
}
