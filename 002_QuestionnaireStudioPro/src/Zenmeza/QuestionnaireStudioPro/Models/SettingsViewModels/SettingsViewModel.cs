namespace Zenmeza.QuestionnaireStudioPro.Models.SettingsViewModels
{

    /// <summary>
    /// Shell model for every settings page. SettingType picks the page, and SettingsObject holds
    /// the matching view model boxed as object, so the view has to cast it to the right type.
    /// </summary>
    public class SettingsViewModel
    {

        #region Properties

        //Id опросника   
        public string QuestionnaireId { get; set; }

        //заголовок опросника
        public string QuestionnaireTitle { get; set; }

        //тип опросника
        public string QuestionnaireType { get; set; }

        //ограничен ли доступ
        public bool IsRestricted { get; set; }

        //имя пользователя
        public string LastUserName { get; set; }

        //состояние
        public int Status { get; set; }

        //тип настроек
        public string SettingType { get; set; }

        //папка пользователей
        public string UserFolder { get; set; }

        //объект настроек
        public object SettingsObject { get; set; }

        #endregion 

    }

}
