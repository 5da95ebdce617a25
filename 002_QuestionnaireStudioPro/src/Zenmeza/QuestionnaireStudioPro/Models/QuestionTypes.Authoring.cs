using QuestionnaireStudioPro.Infrastructure.License;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Question type names as the constructor and the export compare them; where a kind is stored,
    /// the value is its stored type name (QuestionnaireQuestionTypes).
    /// </summary>
    public static partial class QuestionTypes
    {
        public const string file_upload = "FileRQ";
    }
}
