using QuestionnaireStudioPro.Services.QuestionnaireValidation;


namespace Zenmeza.QuestionnaireStudioPro.Models.SettingsViewModels
{

    /// <summary>
    /// Basic settings page. Status and RoleAssigmentMoment are plain ints with no range check here.
    /// The activation flags and the validation result are computed for display, so values posted
    /// back in them should not be relied on.
    /// </summary>
    public class BasicSettingsViewModel
    {

        #region Properties
                   
        //Id опросника    
        public string QuestionnaireId { get; set; }

        //заголовок опросника
        public string QuestionnaireTitle { get; set; }

        //описание
        public string Description { get; set; }

        //тэги 
        public string Tags { get; set; }

        //имя логотипа опросника
        public string LogoFileName { get; set; }

        //состояние опросника
        public int Status { get; set; }

        //нужно ли отображать кнопку активации
        public bool CanActivateQuestionnaire { get; set; }

        //активны ли лицензии
        public bool IsLicenseActive { get; set; }

        //валиден ли опросник
        public bool IsQuestionnaireValid { get; set; }

        //результат валидации опросника
        public QuestionnaireValidationResult QuestionnaireValidationResult { get; set; }

        //возврат страницы
        public string ReturnPageURL { get; set; }

        //момент присваивания роли
        public int RoleAssigmentMoment { get; set; }
                
        #endregion

    }

}
