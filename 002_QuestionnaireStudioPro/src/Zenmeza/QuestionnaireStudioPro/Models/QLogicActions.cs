namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Values of QuestionnaireLogic.ActionThen, as the passing compares them.
    /// </summary>
    public static class QLogicActions
    {
        public const string AnotherPage = "Перейти на страницу";
        public const string Finish = "Завершить опрос";
    }
}
