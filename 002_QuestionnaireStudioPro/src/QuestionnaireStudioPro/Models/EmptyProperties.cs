namespace QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Stands for a log entry without properties, so views can read it without a null check.
    /// </summary>
    public class EmptyProperties
    {
    }
}
