using System;
using System.ComponentModel.DataAnnotations;
using QuestionnaireStudioPro;

namespace Zenmeza.QuestionnaireStudioPro.Models.AccountViewModels
{
    /// <summary>
    /// The registration form the Register action takes: the fields of RegisterViewModel, with
    /// country and region optional as on the user (RegistrationResponse carries them the same way).
    /// </summary>
    public class ZenmezaRegistrationViewModel
    {
        [Required(ErrorMessage = "error_Reqiured")]
        public string UserName { get; set; }

        public string DisplayName { get; set; }

        public string FirstName { get; set; }

        public string SecondName { get; set; }

        public string LastName { get; set; }

        public string SerialNumber { get; set; }

        public string Sex { get; set; }

        public DateTime Date_Birth { get; set; }

        public int? CountryId { get; set; }

        public int? RegionId { get; set; }

        public string Biography { get; set; }

        public string Locality { get; set; }

        public string Street { get; set; }

        public string House { get; set; }

        public string Housing { get; set; }

        public string Flat { get; set; }

        public string Place_of_work { get; set; }

        public string Position { get; set; }

        public string Website { get; set; }

        public string Vk { get; set; }

        public string Twitter { get; set; }

        public string Skype { get; set; }

        public string Linkedin { get; set; }

        public string Facebook { get; set; }

        [RegularExpression(@"^[\+]?[0-9\s\-\(\)]{10,20}$", ErrorMessage = "error_IncorrectNumber")]
        public string PhoneNumber { get; set; }

        public bool NeedsPhoneNumber { get; set; }

        [Required(ErrorMessage = "error_Reqiured")]
        [EmailAddressAttribute2(ErrorMessage = "error_IncorrectEmail")]
        public string Email { get; set; }

        [Required(ErrorMessage = "error_Reqiured")]
        [StringLength(100, ErrorMessage = "error_Password7", MinimumLength = 7)]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        [DataType(DataType.Password)]
        [Compare("Password", ErrorMessage = "error_PasswordMismatch")]
        public string ConfirmPassword { get; set; }

        public bool AgreePrivacyPolicy { get; set; }

        public bool PersonalDataProcessingConfirm { get; set; }

        /// <summary>
        /// The custom registration form the user registers through, if any.
        /// </summary>
        public global::QuestionnaireStudioPro.Models.CustomRegistrationForm Form { get; set; }
    }
}
