/*
 * Holds a flat set of settable properties describing a questionnaire and the conditions around
 * starting it, with no logic or validation. Every member starts at its type's default, so strings
 * and Timespans are null, numbers are zero, flags are false and QuestionnaireTime is null until
 * code assigns them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels;

public class EmbeddedStartViewModel
{
    public string Title { get; set; }
    public string Type { get; set; }
    public string Description { get; set; }
    public string FileName { get; set; }
    public string Categories { get; set; }
    public string Tags { get; set; }
    public string ViewMode { get; set; }
    public int QuestionsCount { get; set; }
    public int PageCount { get; set; }
    /// <summary>
    /// RespondentsCount is a long while the other counts are int, so it can hold values above
    /// int.MaxValue.
    /// </summary>
    public long RespondentsCount { get; set; }
    public int Countdown { get; set; }
    public string StartText { get; set; }
    public string RestrictionsSetting { get; set; }
    public int AllowedRetries { get; set; }
    public string QuestionnaireId { get; set; }
    public bool IsPasswordNeeded { get; set; }
    public bool IsCaptchaEnabled { get; set; }
    public bool IsReParticipateRestricted { get; set; }
    public bool IsRespondensOverflow { get; set; }
    public bool IsAvailableBySchedule { get; set; }
    public bool IsActiveQuestionnairesOverflowByLicense { get; set; }
    public bool IsActiveLicense { get; set; }
    public bool ShowRespondentsCount { get; set; }
    public bool ShowQuestionsCount { get; set; }
    public int Status { get; set; }
    public List<string> Timespans { get; set; }
    public bool IsError { get; set; }
    /// <summary>
    /// Being nullable, QuestionnaireTime can hold no value at all, which a plain TimeSpan could
    /// not.
    /// </summary>
    public TimeSpan? QuestionnaireTime { get; set; }
    public int DnnUserId { get; set; }
    public string DnnUserName { get; set; }
    public int DnnTestId { get; set; }
    public string TestsType { get; set; }
    public bool IsAlreadyStarted { get; set; }
}
