/*
 * Carries display and behaviour settings for running a questionnaire as plain settable properties
 * with no logic. Strings default to null, numbers to zero and every flag to false, so any setting
 * that is never copied in stays off.
 */
using System;

namespace Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels;

public class RunViewModel
{
    public string Title { get; set; }
    public string FileName { get; set; }
    public string ViewMode { get; set; }
    public int RespondentId { get; set; }
    public string QuestionnaireId { get; set; }
    public string Type { get; set; }
    public string BackgroundImageFileName { get; set; }
    public string WatermarkImageFileName { get; set; }
    /// <summary>
    /// WatermarkOpacity is a double that defaults to 0, and this class places no range on it.
    /// </summary>
    public double WatermarkOpacity { get; set; }
    public int QuestionCount { get; set; }
    public int PageCount { get; set; }
    /// <summary>
    /// RespondentsCount is a long, unlike the int question and page counts.
    /// </summary>
    public long RespondentsCount { get; set; }
    public int Countdown { get; set; }
    public bool IsPageLogic { get; set; }
    public bool IsQuestionLogic { get; set; }
    public bool ShowOrderId { get; set; }
    public bool EnableSkipButton { get; set; }
    public bool EnableBackButton { get; set; }
    public bool ShowAnswersWithMessages { get; set; }
    public bool ShowRespondentsCount { get; set; }
    public bool ShowQuestionsCount { get; set; }
    public bool PhoneSignatureEnabled { get; set; }
    public bool EmailSignatureEnabled { get; set; }
    public string Skin { get; set; }
    public string Keywords { get; set; }
    public string Description { get; set; }
}
