/*
 * Questionnaire view extended with one respondent's result: completion type, review status, points
 * and expert comment. It is excluded from database mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Models
{
    [NotMapped]
    public class CompleteQuestionnaire : Questionnaire
    {
        public string FinalType { get; set; }
        public int AccessToResult { get; set; }
        public int RespondentId { get; set; }
        public int ReviewStatus { get; set; }
        public double TotalPoints { get; set; }
        public string ExpertComment { get; set; }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this is true for status 0 with FinalType
        /// "Completed", or for status 3 with any FinalType. Status 0 with "Draft" gives false.
        /// </summary>
        public bool CanBeContinue => ReviewStatus == 0 && FinalType == "Completed" || ReviewStatus == 3;
        /// <summary>
        /// Any nonzero status counts as published, including status 3, which also allows
        /// continuing.
        /// </summary>
        public bool IsPublished => ReviewStatus != 0;
    }
}
