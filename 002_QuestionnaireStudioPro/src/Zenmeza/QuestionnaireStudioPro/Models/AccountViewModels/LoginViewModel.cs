/*
 * Binds sign-in input where UserName and Password are required and the remaining fields are
 * optional.
 */
using System.ComponentModel.DataAnnotations;
using QuestionnaireStudioPro;

namespace Zenmeza.QuestionnaireStudioPro.Models.AccountViewModels
{
    public class LoginViewModel
    {
        [Required(ErrorMessage = "error_Reqiured")]
        public string UserName { get; set; }

        [Required(ErrorMessage = "error_Reqiured")]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        public bool RememberMe { get; set; }

        public string ULoginURL { get; set; }

        /// <summary>
        /// EmailAddress accepts null, so this stays optional and is only format-checked when a
        /// value is supplied.
        /// </summary>
        [EmailAddress]
        public string Email { get; set; }
        public string UserId { get; set; }

    }
}
