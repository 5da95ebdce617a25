/*
 * Holds a document record tied to a news item by NewsId, with its name, file path and OrderId.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class NewsDocument
    {
        public int Id { get; set; }

        public string DocumentName { get; set; }

        public string DocumentFilePath { get; set; }

        public int OrderId { get; set; }

        public int NewsId { get; set; }
    }
}
