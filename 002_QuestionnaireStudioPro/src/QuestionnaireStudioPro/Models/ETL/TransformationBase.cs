/*
 * Abstract base with no members, so only derived classes can be instantiated.
 */
namespace QuestionnaireStudioPro.Models.ETL
{
    public abstract class TransformationBase
    {
    }
}
