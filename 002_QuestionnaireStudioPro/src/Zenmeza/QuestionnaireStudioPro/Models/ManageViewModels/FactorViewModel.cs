/*
 * Holds one string, Purpose, with no validation or defaults.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models.ManageViewModels
{
    public class FactorViewModel
    {
        public string Purpose { get; set; }
    }
}
