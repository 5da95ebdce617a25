namespace Zenmeza.QuestionnaireStudioPro.Models.ApplicationSettingsViewModels
{
    /// <summary>
    /// Independent flags for each second sign-in factor.
    /// </summary>
    public class TwoFactorAuthenticationTypesViewModel
    {
        public bool CallbackTwoFactorAuthentication { get; set; }
        public bool SMSCodeTwoFactorAuthentication { get; set; }
        public bool EmailCodeTwoFactorAuthentication { get; set; }
    }
}
