/*
 * Records a file attached to an answer option by its name and path.
 */
using System;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class AnswerOptionFile
    {
        public int Id { get; set; }

        public Guid AnswerOptionId { get; set; }

        public string Name { get; set; }

        public string Path { get; set; }
        
        public virtual AnswerOption AnswerOption { get; set; }

        public AnswerOptionFile Copy()
        {
            // Only Name and Path carry over; Id and AnswerOptionId are left at their default
            // values.
            return new AnswerOptionFile
            {
                Id = 0,
                AnswerOptionId = Guid.Empty,
                Name = Name,
                Path = Path
            };
        }
    }
}
