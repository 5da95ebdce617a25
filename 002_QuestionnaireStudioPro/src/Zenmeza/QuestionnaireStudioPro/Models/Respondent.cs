/*
 * One respondent's attempt at a questionnaire. It records who took part and when, where from (IP
 * and location fields), the score, the final state, signing details and an expert's review. The
 * navigation lists hold the recorded answers and questions for this attempt. Members marked
 * NotMapped are not stored; other code fills them with display names and counts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class Respondent
    {
        /// <summary>
        /// This integer key is what RespondentAnswers.RespondentId refers to.
        /// </summary>
        [Key]
        public int Id { get; set; }

        public string UserId { get; set; }

        public Guid QuestionnaireId { get; set; }

        public virtual Questionnaire Questionnaire { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string IP { get; set; }

        public string Country { get; set; }

        public string Region { get; set; }

        public string City { get; set; }

        public string Location { get; set; }

        public double TotalPoints { get; set; }

        /// <summary>
        /// DefaultValueAttribute does not assign the property, so an unset FinalType is null in
        /// code. "inProgress" matches FINALTYPES.CHECKED_OUT.
        /// </summary>
        [DefaultValue("inProgress")]
        public string FinalType { get; set; }

        public DateTime TimeoutAt { get; set; }

        public bool IsSigned { get; set; }

        public string SignCode { get; set; }

        public string Phone { get; set; }

        public string Email { get; set; }

        public DateTime SignDate { get; set; }

        public int CountAttempt { get; set; }

        public string ExpertId { get; set; }

        public string ExpertComment { get; set; }

        /// <summary>
        /// Stored as an int. ReviewStatuses names only the value 3, CheckedOut.
        /// </summary>
        public int ReviewStatus { get; set; }

        /// <summary>
        /// Values of ReviewStatus.
        /// </summary>
        public enum ReviewStatuses
        {
            CheckedOut = 3
        }

        /// <summary>
        /// Values of FinalType.
        /// </summary>
        public static class FINALTYPES
        {
            /// <summary>
            /// Started and not finished yet.
            /// </summary>
            public const string CHECKED_OUT = "inProgress";
        }

        /// <summary>
        /// ReviewDate is nullable, so it can be absent. The other DateTime properties fall back to
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime? ReviewDate { get; set; }

#region NonMapped Fields

        [NotMapped]
        public string DisplayName { get; set; }

        [NotMapped]
        public string UserName { get; set; }

        [NotMapped]
        public int NumberOfPassed { get; set; }

        [NotMapped]
        public int NumberOfRefused { get; set; }

        [NotMapped]
        public bool IsPublished { get; set; }

        [NotMapped]
        public int MaxPoints { get; set; }

#endregion

#region Navigation Properties

        /// <summary>
        /// None of these lists is initialised in the class, so each is null until it is loaded or
        /// assigned.
        /// </summary>
        public virtual List<RespondentSpreadsheetAnswer> RespondentSpreadsheetAnswers { get; set; }

        public virtual List<RespondentAnswers> RespondentAnswers { get; set; }

        public virtual List<RespondentExtendedRecord> RespondentExtendedRecords { get; set; }

        public virtual List<RespondentMatrixAnswers> RespondentMatrixAnswers { get; set; }

        public virtual List<RespondentQuestion> RespondentQuestions { get; set; }

#endregion
    }
}
