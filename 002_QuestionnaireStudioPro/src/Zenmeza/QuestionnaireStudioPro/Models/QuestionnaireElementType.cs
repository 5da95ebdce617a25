using QuestionnaireStudioPro.Infrastructure.License;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Question types whose rows are extended questions: the matrix (one choice per row) and the
    /// extended question (several answers per row).
    /// </summary>
    public static class QuestionnaireElementType
    {
        public static readonly string MatrixSingleChoice = QuestionnaireQuestionTypes.Matrix;
        public static readonly string MatrixMultipleChoice = QuestionnaireQuestionTypes.Extended;
    }
}
