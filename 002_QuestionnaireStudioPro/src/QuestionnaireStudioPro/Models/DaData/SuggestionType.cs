/*
 * Name and label string pair with no behavior; both start null.
 */
namespace QuestionnaireStudioPro.Models.DaData
{
    public class SuggestionType
    {

        public string Name { get; set; }

        public string Label { get; set; }

    }
}
