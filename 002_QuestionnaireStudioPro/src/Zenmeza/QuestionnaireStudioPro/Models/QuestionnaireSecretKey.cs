/*
 * Ties a string key to one questionnaire, by Guid id and by virtual navigation reference.
 */
using System;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class QuestionnaireSecretKey
    {
        public int Id { get; set; }
        public Guid QuestionnaireId { get; set; }
        public string Key { get; set; }

        public virtual Questionnaire Questionnaire { get; set; }
    }
}
