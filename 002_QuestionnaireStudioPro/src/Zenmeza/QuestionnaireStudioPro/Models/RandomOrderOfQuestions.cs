namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Values of QuestionnairePresentationSettings.RandomOrderOfQuestions: no shuffling, shuffling
    /// inside the configured intervals (RandomIntervalQuestions), or shuffling of all questions.
    /// </summary>
    public enum RandomOrderOfQuestions
    {
        None = 0,
        Section = 1,
        All = 2
    }
}
