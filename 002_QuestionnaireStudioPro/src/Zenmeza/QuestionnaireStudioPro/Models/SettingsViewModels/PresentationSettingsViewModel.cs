using System.Collections.Generic;


namespace Zenmeza.QuestionnaireStudioPro.Models.SettingsViewModels
{

    /// <summary>
    /// Presentation settings page. RandomIntervalQuestions uses the type from the global
    /// QuestionnaireStudioPro namespace, not Zenmeza, so the global:: prefix is needed to resolve
    /// it. The list may be null if it is never assigned.
    /// </summary>
    public class PresentationSettingsViewModel
    {

        #region Properties

        //Id опросника    
        public string QuestionnaireId { get; set; }

        //тип опросника
        public string QuestionnaireType { get; set; }

        //возврат страницы
        public string ReturnPageURL { get; set; }

        //имя файла фонового изображения
        public string BackgroundImgFileName { get; set; }

        //настройки представления
        public QuestionnairePresentationSettings PresentationSettings { get; set; }

        //вопросы для случайных интервалов
        public List<global::QuestionnaireStudioPro.Models.RandomIntervalQuestions> RandomIntervalQuestions { get; set; }

        #endregion

    }

}
