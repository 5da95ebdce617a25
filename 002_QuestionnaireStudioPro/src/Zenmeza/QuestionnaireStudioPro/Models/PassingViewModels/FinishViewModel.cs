/*
 * Pairs a questionnaire id with optional result text and optional lists of answers and links;
 * under #nullable enable, the members marked ? may stay null.
 */
#nullable enable
using System.Collections.Generic;

namespace Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels;

public class FinishViewModel
{
    public string QuestionnaireId { get; set; }
    public string? ResultType { get; set; }
    public string? ResultMessage { get; set; }
    public bool IsResultsRestricted { get; set; }
    public List<GivenAnswerViewModel>? GivenAnswers { get; set; }
    public List<AnotherQuestionnaireLinkViewModel>? MoreQuestionnaires { get; set; }
}
