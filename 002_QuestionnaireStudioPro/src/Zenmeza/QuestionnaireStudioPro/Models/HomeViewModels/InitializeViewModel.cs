/*
 * Form model with a password, its confirmation and an email address; data annotations require all
 * three and report failures as the error keys given in ErrorMessage.
 */
using System.ComponentModel.DataAnnotations;

namespace Zenmeza.QuestionnaireStudioPro.Models.HomeViewModels
{
    /// <summary>
    /// StringLength accepts 7 to 100 characters inclusive, so a 6-character password fails even
    /// when ConfirmPassword matches it; Compare then rejects any confirmation that differs from
    /// Password.
    /// </summary>
    public class InitializeViewModel
    {
        /// <summary>
        /// Пароль
        /// </summary>
        [Required(ErrorMessage = "error_Reqiured")]
        [StringLength(100, ErrorMessage = "error_IncorrectPasswordLength", MinimumLength = 7)]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        /// <summary>
        /// Подтверждение пароля
        /// </summary>
        [Required(ErrorMessage = "error_Reqiured")]
        [DataType(DataType.Password)]
        [Compare("Password", ErrorMessage = "error_PasswordsMismatch")]
        public string ConfirmPassword { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        [Required(ErrorMessage = "error_Reqiured")]
        [EmailAddress(ErrorMessage = "error_IncorrectEmail")]
        public string Email { get; set; }

        /// <summary>
        /// Флаг, указывающий, что хост-аккаунт уже создан
        /// </summary>
        public bool AlreadyInitialized { get; set; }
    }
}
