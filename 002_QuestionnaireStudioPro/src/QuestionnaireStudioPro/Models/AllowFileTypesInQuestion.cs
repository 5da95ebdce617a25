/*
 * Links one question to one CustomFileFormats record through Guid keys. The Question property is
 * typed as the nested Questions enum, not as an entity, so it holds an enum value.
 */
using System;

namespace QuestionnaireStudioPro.Models
{
    public class AllowFileTypesInQuestion
    {
        public Guid Id { get; set; }
        public Guid QuestionId { get; set; }
        public virtual Questions Question { get; set; }
        public Guid CustomFileFormatsId { get; set; }
        public virtual CustomFileFormats CustomFileFormats { get; set; }

        public enum Questions
        {
            ExtedndedQuestion = 1,
            Question = 2
        }
    }
}
