/*
 * Records a named document file by its path, with an ordering number and a type.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class DocumentEntry
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string FilePath { get; set; }
        public int OrderId { get; set; }
        public DocumentEntryType Type { get; set; }
    }
}
