/*
 * Plain data holder for a link to another questionnaire: its Guid id, title, type, logo file name
 * and an integer status, all freely settable.
 */
using System;

namespace Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels
{
    public class AnotherQuestionnaireLinkViewModel
    {
        public Guid Id { get; set; }
        public string Title { get; set; }
        public string Type { get; set; }
        public string LogoFileName { get; set; }
        public int Status { get; set; }
    }
}
