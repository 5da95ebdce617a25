/*
 * Plain settings holder for the home page: three on/off flags and two counts, left at their type
 * defaults unless set.
 */
using System.ComponentModel.DataAnnotations;

namespace Zenmeza.QuestionnaireStudioPro.Models.ApplicationSettingsViewModels
{
    public class HomePageViewModel
    {
        public bool Categories { get; set; }
        public int CountCategoriesOnMain { get; set; }
        public int CountNewsOnMain { get; set; }
        public bool Tags { get; set; }
        public bool News { get; set; }
    }
}
