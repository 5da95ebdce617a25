/*
 * Binds a registration form with profile, address and contact fields. Only UserName, Email,
 * Password and the two consent flags carry [Required], and Password and ConfirmPassword also get
 * length and match checks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using QuestionnaireStudioPro;
using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Models.AccountViewModels
{
    public class RegisterViewModel
    {
        [Required(ErrorMessage = "error_Reqiured")]
        public string UserName { get; set; }

        public string DisplayName { get; set; }

        public string FirstName { get; set; }

        public string SecondName { get; set; }

        public string LastName { get; set; }

        public string SerialNumber { get; set; }

        public string Sex { get; set; }

        /// <summary>
        /// Non-nullable, so an unposted date binds as DateTime.MinValue.
        /// </summary>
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

		/// <summary>
		/// Allows an optional leading plus, then 10 to 20 digits, spaces, hyphens or parentheses.
		/// For example, 123456789 fails at 9 characters, and an empty value passes because
		/// RegularExpression skips empty input.
		/// </summary>
		[RegularExpression(@"^[\+]?[0-9\s\-\(\)]{10,20}$", ErrorMessage = "error_IncorrectNumber")]
		public string PhoneNumber { get; set; }

        public bool NeedsPhoneNumber { get; set; }

        [Required(ErrorMessage = "error_Reqiured")]
        [EmailAddressAttribute2(ErrorMessage = "error_IncorrectEmail")]
        public string Email { get; set; }

        /// <summary>
        /// Length must be 7 to 100 characters, so a 6-character password gets error_Password7.
        /// </summary>
        [Required(ErrorMessage = "error_Reqiured")]
        [StringLength(100, ErrorMessage = "error_Password7", MinimumLength = 7)]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        /// <summary>
        /// Compared with Password; a mismatch reports error_PasswordMismatch.
        /// </summary>
        [DataType(DataType.Password)]
        [Compare("Password", ErrorMessage = "error_PasswordMismatch")]
        public string ConfirmPassword { get; set; }

        public bool Subscribe { get; set; }

        [Required(ErrorMessage = "error_Reqiured")]
        public bool AgreePrivacyPolicy { get; set; }

        [Required(ErrorMessage = "error_Reqiured")]
        public bool PersonalDataProcessingConfirm { get; set; }

        /// <summary>
        /// global:: is needed because inside Zenmeza.QuestionnaireStudioPro a bare
        /// QuestionnaireStudioPro would resolve to that nested namespace rather than the top-level
        /// one.
        /// </summary>
        public global::QuestionnaireStudioPro.Models.CustomRegistrationForm Form { get; set; }
    }
}
