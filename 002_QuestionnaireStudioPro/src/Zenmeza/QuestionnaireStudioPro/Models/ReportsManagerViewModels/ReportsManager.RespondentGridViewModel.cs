/*
 * One grid row describing a respondent's pass of a questionnaire: Guid user and questionnaire ids,
 * start and end dates, IP and location strings, final type, total points, and display and user
 * names.
 */
using System;

namespace Zenmeza.QuestionnaireStudioPro.Models.ReportsManagerViewModels
{
    public class RespondentGridViewModel
    {
        public int Id { get; set; }
        public Guid UserId { get; set; }
        public Guid QuestionnaireId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string IP { get; set; }
        public string Location { get; set; }
        public string FinalType { get; set; }
        public double TotalPoints { get; set; }
        public string DisplayName { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Plain integer counts; the class neither computes nor bounds them, so they hold whatever
        /// the builder sets.
        /// </summary>
        public int NumberOfPassed { get; set; }
        public int NumberOfRefused { get; set; }
    }
}
