namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Open: at least one bound of the period is not set; Closed: both bounds are set.
    /// </summary>
    public enum TimespanStates
    {
        Open, Closed
    }
}
