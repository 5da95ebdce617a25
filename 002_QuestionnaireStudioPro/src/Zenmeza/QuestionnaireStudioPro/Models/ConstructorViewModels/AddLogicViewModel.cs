/*
 * Holds one logic rule as plain string fields bound from a form, with no validation here, so
 * values such as questionId and toQuestionNo arrive as text.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models.ConstructorViewModels
{
    public class AddLogicViewModel
    {
        public string when { get; set; }
        public string select { get; set; }
        public string selectNo { get; set; }
        public string then { get; set; }
        public string to { get; set; }
        public string toQuestionNo { get; set; }
        public string questionId { get; set; }
        public string Operation { get; set; }
        public string EvaluatedValue { get; set; }
        public string QuestionnaireId { get; set; }
    }
}
