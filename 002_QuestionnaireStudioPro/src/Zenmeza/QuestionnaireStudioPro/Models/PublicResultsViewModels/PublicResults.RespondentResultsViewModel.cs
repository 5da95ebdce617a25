/*
 * Mirrors the public results model without the logo URL, adding whether the viewer is the
 * respondent and an expert comment string.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models.PublicResultsViewModels
{
    public class RespondentResultsViewModel
    {
        public string QuestionnaireId { get; set; }
        public string QuestionnaireTitle { get; set; }
        public string QuestionnaireType { get; set; }
        public int RespondentId { get; set; }
        public bool IsRespondent { get; set; }
        public string ExpertComment { get; set; }
    }
}
