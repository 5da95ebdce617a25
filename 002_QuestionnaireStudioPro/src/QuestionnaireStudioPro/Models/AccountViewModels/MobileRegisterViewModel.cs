/*
 * Holds registration data sent from a mobile client; no field here is marked required.
 */
using System.ComponentModel.DataAnnotations;

namespace QuestionnaireStudioPro.Models.AccountViewModels
{
    public class MobileRegisterViewModel
    {
        public string UserName { get; set; }

        public string DisplayName { get; set; }

        public string Phone { get; set; }

        /// <summary>
        /// When given, the password must be 7 to 100 characters long; otherwise validation reports
        /// "error_Password7".
        /// </summary>
        [StringLength(100, ErrorMessage = "error_Password7", MinimumLength = 7)]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        [DataType(DataType.Password)]
        public string ConfirmPassword { get; set; }
    }
}
