/*
 * Three strings naming a questionnaire, a question and a value.
 */
namespace QuestionnaireStudioPro.Models.SpreadsheetViewModels
{
    public class SpreadsheetViewModel
    {
        public string QuestionnaireId { get; set; }
        public string QuestionId { get; set; }
        public string Value { get; set; }
    }
}
