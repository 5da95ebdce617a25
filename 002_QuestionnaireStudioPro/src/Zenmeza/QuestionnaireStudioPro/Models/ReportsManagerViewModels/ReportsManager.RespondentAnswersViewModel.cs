/*
 * Names the questionnaire and user whose answers are shown; all five values, ids included, are
 * strings.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models.ReportsManagerViewModels
{
    public class RespondentAnswersViewModel
    {
        public string QuestionnaireId { get; set; }
        public string UserId { get; set; }
        public string UserDisplayName { get; set; }
        public string QuestionnaireType { get; set; }
        public string QuestionnaireTitle { get; set; }
    }
}
