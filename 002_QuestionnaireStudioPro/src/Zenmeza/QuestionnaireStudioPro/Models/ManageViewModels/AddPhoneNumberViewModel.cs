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
    }
}
