/*
 * Holds the sharing page's questionnaire id as a Guid, not a string, plus its return URL and
 * Embedded text.
 */
using System;


namespace Zenmeza.QuestionnaireStudioPro.Models.SettingsViewModels
{

    public class SharingSettingsViewModel
    {

        public Guid QuestionnaireId { get; set; }

        public string ReturnPageURL { get; set; }

        public string Embedded { get; set; }

    }

}
