/*
 * Holds plain settable data for one answer option; its weight is kept as a string rather than a
 * number, and both flags default to false.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels;

public class GivenAnswerOptionViewModel
{
    public string OptionText { get; set; }
    public string OptionTextA { get; set; }
    public string OptionTextB { get; set; }
    public string Message { get; set; }
    public bool IsTrue { get; set; }
    public bool IsGiven { get; set; }
    public string OptionWeightString { get; set; }
}
