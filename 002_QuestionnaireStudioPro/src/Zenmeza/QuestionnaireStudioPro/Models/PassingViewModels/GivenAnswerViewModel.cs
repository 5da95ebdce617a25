/*
 * Holds one question's text, flag and order with its list of GivenAnswerOptionViewModel entries,
 * which stays null until assigned.
 */
using System.Collections.Generic;

namespace Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels;

public class GivenAnswerViewModel
{
    public string QuestionText { get; set; }
    public bool IsUndefined { get; set; }
    public int OrderId { get; set; }
    public List<GivenAnswerOptionViewModel> Options { get; set; }
}
