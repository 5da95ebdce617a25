/*
 * Holds mobile login credentials; UserName and Password are both required and report the
 * "error_Reqiured" message key when missing.
 */
using System.ComponentModel.DataAnnotations;

namespace QuestionnaireStudioPro.Models.AccountViewModels
{
    public class MobileLoginViewModel
    {
        [Required(ErrorMessage = "error_Reqiured")]
        public string UserName { get; set; }

        [Required(ErrorMessage = "error_Reqiured")]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        public bool IsGuest = false;
    }
}
