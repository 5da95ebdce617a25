/*
 * Identifies what a reports manager view shows: questionnaire id, type, title and integer status,
 * a report type string and a respondent id.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models.ReportsManagerViewModels
{
    public class ReportsManagerViewModel
    {
        public string QuestionnaireId { get; set; }
        public string ReportType { get; set; }
        public int RespondentId { get; set; }
        public string QuestionnaireType { get; set; }
        public string QuestionnaireTitle { get; set; }
        public int Status { get; set; }
    }
}
