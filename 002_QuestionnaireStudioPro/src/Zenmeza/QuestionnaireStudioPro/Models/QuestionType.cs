using QuestionnaireStudioPro.Infrastructure.License;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Values of Question.Type under the names the reports and views use; the stored type names
    /// are those of QuestionnaireQuestionTypes. Partial, so each area keeps its own names.
    /// </summary>
    public static partial class QuestionType
    {
        public static readonly string MenuItem = QuestionnaireQuestionTypes.Textblock;
        public static readonly string GridQuestion = QuestionnaireQuestionTypes.Matrix;
        public static readonly string SpreadSheet = QuestionnaireQuestionTypes.Spreadsheet;
    }
}
