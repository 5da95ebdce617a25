

/*
 * Carries the data for an access settings page: which questionnaire, where to return afterwards,
 * and that questionnaire's restriction settings object.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models.SettingsViewModels
{

    public class AccessSettingsViewModel
    {

        #region Properties

        //Id опросника   
        public string QuestionnaireId { get; set; }

        //возврат страницы
        public string ReturnPageURL { get; set; }

        //ограничения опросника
        public QuestionnaireRestrictionsSettings RestrictionsSettings { get; set; }

        #endregion

    }

}
