using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class QuestionnaireRestrictionsSettings
    {
        public Guid Id { get; set; }
        public virtual Questionnaire Questionnaire { get; set; }
        public string ConductingTimeSpan { get; set; }
        /// <summary>
        /// A long, so the respondent cap can go past the int range.
        /// </summary>
        public long MaxRespondents { get; set; }
        public bool IsOnlyRegisteredUsers { get; set; }
        public int RetriesCount { get; set; }
        public string ReParticipationProtection { get; set; }
        public string Password { get; set; }
        public bool CapchaEnabled { get; set; }
        /// <summary>
        /// Not stored in the database, so the value is lost when the entity is reloaded.
        /// </summary>
        [NotMapped]
        public bool PhoneSignatureEnabled { get; set; }
        [NotMapped]
        public bool EmailSignatureEnabled { get; set; }
        public int Countdown { get; set; }
    }
}
