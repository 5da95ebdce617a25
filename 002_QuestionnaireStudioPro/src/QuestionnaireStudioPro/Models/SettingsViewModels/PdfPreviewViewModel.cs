/*
 * Bundles a title, description, question list and questionnaire id with a live
 * ApplicationDbContext reference; QuestionnaireId is a string here, not a Guid as in other models.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using System.Collections.Generic;

namespace QuestionnaireStudioPro.Models.SettingsViewModels
{
    public class PdfPreviewViewModel
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string QuestionnaireId { get; set; }
        public List<Question> Questions { get; set; }
        public ApplicationDbContext Context { get; set; }
    }
}
