/*
 * A start and end date for one questionnaire, optionally tied to a user task. State is computed
 * rather than stored, so it reads Open until both dates are set.
 */
using System;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class QuestionnaireTimespans
    {
        public int Id { get; set; }
        public Guid QuestionnaireId { get; set; }
        public virtual Questionnaire Questionnaire { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// A period is closed when both of its bounds are set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public TimespanStates State => StartDate.HasValue && EndDate.HasValue ? TimespanStates.Closed : TimespanStates.Open;
        /// <summary>
        /// Nullable, since a period need not belong to any task.
        /// </summary>
        public int? UserTaskId { get; set; }

        public virtual UserTask UserTask { get; set; }

    }
}
