/*
 * Binds a single required UserName, which is rejected with the error_Reqiured message when
 * missing.
 */
using System.ComponentModel.DataAnnotations;
using QuestionnaireStudioPro;


namespace Zenmeza.QuestionnaireStudioPro.Models.AccountViewModels
{
    public class ForgotPasswordViewModel
    {
        [Required(ErrorMessage = "error_Reqiured")]
        public string UserName { get; set; }
    }
}
