/*
 * Names one external login by its provider and provider key.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models.ManageViewModels
{
    public class RemoveLoginViewModel
    {
        public string LoginProvider { get; set; }
        public string ProviderKey { get; set; }
    }
}
