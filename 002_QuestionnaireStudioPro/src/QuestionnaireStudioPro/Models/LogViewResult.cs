/*
 * Holds a total count alongside an array of LogModel entries.
 */
namespace QuestionnaireStudioPro.Models
{
    public class LogViewResult
    {
        public int total { get; set; }

        public LogModel[] data { get; set; }
    }
}
