/*
 * Carries what a preview finish view needs: the questionnaire object itself plus result type,
 * result message, skin and access levels, all held as strings.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models.PreviewViewModels
{
    public class PreviewFinishViewModel
    {
        public Questionnaire Questionnaire { get; set; }
        public string ResultType { get; set; }
        public string ResultMessage { get; set; }
        public string Skin { get; set; }
        public string AccessLevels { get; set; }
    }
}
