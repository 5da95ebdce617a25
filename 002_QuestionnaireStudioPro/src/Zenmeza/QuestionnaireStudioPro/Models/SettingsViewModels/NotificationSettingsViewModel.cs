/*
 * Carries a questionnaire's id, type, return page URL and notification settings object; no
 * validation attributes are applied, so model binding may leave any of them null.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models.SettingsViewModels
{

    public class NotificationSettingsViewModel
    {

        #region Properties

        //Id опросника    
        public string QuestionnaireId { get; set; }

        //тип опросника
        public string QuestionnaireType { get; set; }

        //возврат страницы
        public string ReturnPageURL { get; set; }

        //настройки нотификации опросника
        public QuestionnaireNotificationSettings NotificationSettings { get; set; }

        #endregion

    }

}
