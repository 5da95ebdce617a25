/*
 * Plain holder of login panel options: three button visibility flags and two redirect URL strings,
 * which stay null until assigned.
 */
using System.ComponentModel.DataAnnotations;

namespace Zenmeza.QuestionnaireStudioPro.Models.ApplicationSettingsViewModels
{
	public class LoginPanelViewModel
	{
		public bool ShowLoginButton { get; set; }
		public bool ShowRegistrationButton { get; set; }
		public bool ShowMySpaceButton { get; set; }
		public string RegistrationRedirectUrl { get; set; }
		public string LoginRedirectUrl { get; set; }
	}
}
