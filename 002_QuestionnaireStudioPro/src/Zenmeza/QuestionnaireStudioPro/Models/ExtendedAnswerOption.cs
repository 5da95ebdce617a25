using System;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// An answer option of an extended question, placed among its options by OrderId.
    /// </summary>
    public class ExtendedAnswerOption
    {
        public Guid Id { get; set; }

        public Guid ExtendedQuestionId { get; set; }

        public virtual ExtendedQuestion ExtendedQuestion { get; set; }

        public string Text { get; set; }

        public int OrderId { get; set; }

        public int Weight { get; set; }

        public bool IsFixed { get; set; }
    }
}
