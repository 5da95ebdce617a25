namespace QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Validation messages used in model attributes, so they are constants.
    /// </summary>
    public static partial class ErrorMessages
    {
        public const string ActionEndDateError = "The end date must not be earlier than the start date.";
    }
}
