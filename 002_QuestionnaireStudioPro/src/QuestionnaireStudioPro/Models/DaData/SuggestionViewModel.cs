/*
 * Two string properties that start as empty strings rather than null.
 */
namespace QuestionnaireStudioPro.Models.DaData
{
    public class SuggestionViewModel
    {

        public string Suggestion { get; set; } = "";

        public string JsonSuggestion { get; set; } = "";

    }
}
