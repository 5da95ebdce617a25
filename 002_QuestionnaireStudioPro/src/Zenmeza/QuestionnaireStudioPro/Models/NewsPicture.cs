/*
 * Holds an image file path for a news item, linked only by NewsId, with no navigation property.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class NewsPicture
    {
        public int Id { get; set; }

        public string ImageFilePath { get; set; }

        public int OrderId { get; set; }

        public int NewsId { get; set; }
    }
}
