using System.ComponentModel.DataAnnotations.Schema;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Model which stores order of questions with Randomized sort
    /// of a specific Respondent.
    /// </summary>
    public class RespondedRandomOrderQuestionsList
    {
        /// <summary>
        /// Db key.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Respondent Id foreign key.
        /// </summary>
        [ForeignKey("Respondent")]
        public int RespondentId { get; set; }

        /// <summary>
        /// Virtual object for an instance this model has related to.
        /// </summary>
        public virtual Respondent? Respondent { get; set; }

        /// <summary>
        /// String of IDs which are connected with the questions order.
        /// </summary>
        public string? QuestionsOrder { get; set; }
    }
}
