/*
 * The matrix value is taken from QuestionnaireQuestionTypes when this class is first used, so it
 * is a static field rather than a constant.
 */
using QuestionnaireStudioPro.Infrastructure.License;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Values of Question.ResponseType.
    /// </summary>
    public static class ResponseType
    {
        public static readonly string MatrixResponseType = QuestionnaireQuestionTypes.Matrix;
    }
}
