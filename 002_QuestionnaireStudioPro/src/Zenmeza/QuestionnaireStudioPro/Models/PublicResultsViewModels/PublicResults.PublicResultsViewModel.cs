/*
 * Public results view data: the questionnaire's id, title, type and logo URL as strings, plus the
 * integer id of one respondent.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models.PublicResultsViewModels
{
    public class PublicResultsViewModel
    {
        public string QuestionnaireId { get; set; }
        public string QuestionnaireTitle { get; set; }
        public string QuestionnaireType { get; set; }
        public string QuestionnaireLogoUrl { get; set; }
        public int RespondentId { get; set; }
    }
}
