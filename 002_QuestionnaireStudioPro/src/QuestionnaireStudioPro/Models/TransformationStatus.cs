/*
 * Lists six states of a transformation, from Queued to Canceled.
 */
namespace QuestionnaireStudioPro.Models;

public enum TransformationStatus
{
    Queued,
    Processing,
    Success,
    CompletedWithErrors,
    Failed,
    Canceled
}
