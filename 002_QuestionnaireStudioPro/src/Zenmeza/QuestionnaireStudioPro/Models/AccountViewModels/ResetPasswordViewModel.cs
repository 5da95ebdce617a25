/*
 * Binds a password reset with a required UserName, a Password of 7 to 100 characters, and a
 * ConfirmPassword that must equal it.
 */
using System.ComponentModel.DataAnnotations;
using QuestionnaireStudioPro;

namespace Zenmeza.QuestionnaireStudioPro.Models.AccountViewModels
{
	public class ResetPasswordViewModel
	{
		[Required(ErrorMessage = "error_Reqiured")]
		public string UserName { get; set; }

		[Required(ErrorMessage = "error_Reqiured")]
		[StringLength(100, ErrorMessage = "error_Password7", MinimumLength = 7)]
		[DataType(DataType.Password)]
		public string Password { get; set; }

		[DataType(DataType.Password)]
		[Compare("Password", ErrorMessage = "error_PasswordMismatch")]
		public string ConfirmPassword { get; set; }

		/// <summary>
		/// Code has no attributes, so validation does not catch a missing code.
		/// </summary>
		public string Code { get; set; }
	}
}
