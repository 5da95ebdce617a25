using System.ComponentModel.DataAnnotations;
namespace Zenmeza.QuestionnaireStudioPro.Models.ManageViewModels
{
    public class AddPhoneNumberViewModel
    {
        /// <summary>
        /// The Phone check accepts a null value, so Required is what rejects an empty number.
        /// </summary>
        [Required(ErrorMessage = "error_Reqiured")]
        [Phone(ErrorMessage = "error_IncorrectPhone")]
        public string PhoneNumber { get; set; }
        public string UserId { get; set; }

        /// <summary>
        /// The number as entered in parts: country code, operator code and subscriber number; the
        /// number to confirm is the three joined.
        /// </summary>
        public string RegionCode { get; set; }
        public string ActualOperatorCode { get; set; }
        public string Number { get; set; }
    }
}
