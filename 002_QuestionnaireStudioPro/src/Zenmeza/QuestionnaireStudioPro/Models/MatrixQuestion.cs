using System;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// A matrix part of a question, with the way the passing shows it.
    /// </summary>
    public class MatrixQuestion
    {
        public Guid Id { get; set; }

        public Guid QuestionId { get; set; }

        public virtual Question Question { get; set; }

        public string MatrixQuestionViewType { get; set; }
    }
}
