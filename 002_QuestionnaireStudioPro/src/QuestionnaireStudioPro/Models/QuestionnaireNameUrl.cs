/*
 * Links a URL string to a questionnaire through its Guid key, with an IsNameUrl flag and a
 * LifeTimeFrom/LifeTimeTo pair of DateTime bounds.
 */
using System;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Models
{
    public class QuestionnaireNameUrl
    {
        public Guid Id { get; set; }

        public Guid QuestionnaireId { get; set; }

        public Questionnaire? Questionnaire { get; set; }

        public string? Url { get; set; }

        public bool IsNameUrl { get; set; }

        public DateTime LifeTimeFrom { get; set; }

        public DateTime LifeTimeTo { get; set; }
    }
}
