/*
 * A tag name with a usage count, attached to one questionnaire, which callers of IStripJs can
 * clean in place.
 */
using System;
using QuestionnaireStudioPro.Infrastructure.Extensions;
using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class QuestionnaireTags : global::QuestionnaireStudioPro.Models.IStripJs
    {
        public int Id { get; set; }
        public string TagName { get; set; }
        public Guid QuestionnaireId { get; set; }
        public virtual Questionnaire Questionnaire { get; set; }
        public int Count { get; set; }

        public void StripJs()
        {
            // Overwrites TagName with the extension's result; a null TagName is passed to the
            // extension unchanged.
            TagName = TagName.StripJs();
        }
    }
}
