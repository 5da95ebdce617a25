using System.Collections.Generic;


namespace Zenmeza.QuestionnaireStudioPro.Models.SettingsViewModels
{

    /// <summary>
    /// Printable layout. PagesCount applies only to the one-question-per-page view mode, and
    /// ViewMode is a free string that is not checked here.
    /// </summary>
    public class PrintableQuestionnaireViewModel
    {

        #region Properties

        //заголовок
        public string QuestionnaireTitle { get; set; }

        //имя логотипа опросника
        public string LogoFileName { get; set; }

        //описание
        public string Description { get; set; }

        //режим отображения вопросов
        public string ViewMode { get; set; }

        //количество страниц для режима "один вопрос на страницу"
        public int PagesCount { get; set; }

        //вопросы
        public List<PrintableQuestionViewModel> Questions { get; set; }

        #endregion

    }

}
