/*
 * Licence messages for questionnaire authoring, kept as constants like the other parts of
 * ErrorMessages.
 */
namespace QuestionnaireStudioPro.Models
{
    public static partial class ErrorMessages
    {
        public const string InvitationExpirationDate = "The licence does not cover this questionnaire any more.";
        public const string FreeTrialVersionModeMessage = "The questionnaire was made in the free trial version.";
    }
}
