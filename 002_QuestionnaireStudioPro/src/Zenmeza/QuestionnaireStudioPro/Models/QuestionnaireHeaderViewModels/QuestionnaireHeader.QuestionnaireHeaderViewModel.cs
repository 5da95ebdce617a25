/*
 * Header data for a questionnaire page; unlike the results models, RespondentId is a string here,
 * while Status stays an int.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireHeaderViewModels
{
    public class QuestionnaireHeaderViewModel
    {
        public string QuestionnaireId { get; set; }
        public string QuestionnaireType { get; set; }
        public string RespondentId { get; set; }
        public string QuestionnaireTitle { get; set; }
        public int Status { get; set; }
        public string CurrentPageType { get; set; }
        public string AccessLevels { get; set; }
    }
}
