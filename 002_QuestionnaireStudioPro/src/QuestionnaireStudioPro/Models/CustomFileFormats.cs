/*
 * Record pairing a FileType name with a FileFormats string under a Guid id.
 */
using System;

namespace QuestionnaireStudioPro.Models
{
    public class CustomFileFormats
    {
        public Guid Id { get; set; }
        public string FileType { get; set; }
        public string FileFormats { get; set; }
    }
}
