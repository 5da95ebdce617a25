/*
 * Records a file attached to a question by name and path, and can clone that record onto another
 * question.
 */
using System;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class QuestionFile
    {
        public int Id { get; set; }

        public Guid QuestionId { get; set; }

        public string Name { get; set; }

        public string Path { get; set; }

        public virtual Question Question { get; set; }

        /// <summary>
        /// The copy leaves Id at default (0) and does not set the Question navigation, so it keeps
        /// only Name and Path under newQuestionId.
        /// </summary>
        public QuestionFile Copy(Guid newQuestionId)
        {
            return new QuestionFile
            {
                Id = default,
                QuestionId = newQuestionId,
                Name = Name,
                Path = Path
            };
        }
    }
}
