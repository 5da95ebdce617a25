/*
 * Holds one boolean switch per login method, six in all; each defaults to false, so a freshly
 * created instance enables none of them.
 */
using System.ComponentModel.DataAnnotations;

namespace Zenmeza.QuestionnaireStudioPro.Models.ApplicationSettingsViewModels
{
    public class LoginTypesViewModel
    {
        public bool UserAccountsLogin { get; set; }
        public bool LoginByAuthorizationCode { get; set; }
        public bool SocailLogin { get; set; }
        public bool ActiveDirectoryLogin { get; set; }
        public bool SocailLoginOAuth { get; set; }
        public bool EmailCodeLogin { get; set; }
    }
}
