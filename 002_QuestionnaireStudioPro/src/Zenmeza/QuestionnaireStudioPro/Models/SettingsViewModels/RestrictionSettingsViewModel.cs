using System.Collections.Generic;


namespace Zenmeza.QuestionnaireStudioPro.Models.SettingsViewModels
{

    /// <summary>
    /// Restriction settings page. MaxLicenseAllowedRespondents is a long taken from the license and
    /// is shown next to the questionnaire's own limit. Timespans and the access roles travel as
    /// separate objects.
    /// </summary>
    public class RestrictionSettingsViewModel
    {

        #region Properties

        //Id опросника    
        public string QuestionnaireId { get; set; }

        //тип опросника
        public string QuestionnaireType { get; set; }

        //возврат страницы
        public string ReturnPageURL { get; set; }

        //максимальное количество ответов из лицензии
        public long MaxLicenseAllowedRespondents { get; set; }

        //ограничения опросника
        public QuestionnaireRestrictionsSettings RestrictionsSettings { get; set; }
        
        //временные ограничения опросника
        public List<QuestionnaireTimespans> Timespans { get; set; }

        //роли ограничения опросника
        public QuestionnaireAccessRoles QuestionnaireAccessRoles { get; set; }
                
        #endregion

    }

}
