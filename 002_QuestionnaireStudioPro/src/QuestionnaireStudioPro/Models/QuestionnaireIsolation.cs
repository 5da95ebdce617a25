using System;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Represents the questionnaire isolation model.
    /// </summary>
    public class QuestionnaireIsolation
    {
        public Guid Id { get; set; }

        public Guid QuestionnaireId { get; set; }

        public Questionnaire? Questionnaire { get; set; }

        /// <summary>
        /// Schema, user, server and database together locate the separate storage kept for one
        /// questionnaire.
        /// </summary>
        public string? DbSchema { get; set; }

        /// <summary>
        /// Database User
        /// </summary>
        public string? DbUser { get; set; }

        /// <summary>
        /// DB password
        /// </summary>
        public string? DbUserPasswordHash { get; set; }

        /// <summary>
        /// Server with databases
        /// </summary>
        public string? DbServer { get; set; }

        /// <summary>
        /// Current database
        /// </summary>
        public string? Database { get; set; }

        /// <summary>
        /// Id is set on construction, so a new isolation record has a key before it is saved.
        /// </summary>
        public QuestionnaireIsolation()
        {
            Id = Guid.NewGuid();
        }
    }
}
