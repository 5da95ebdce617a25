using System.Collections.Generic;

namespace Zenmeza.QuestionnaireStudioPro.Models.HomeViewModels
{
    /// <summary>
    /// Home page model. Each *Settings flag switches one block on or off.
    /// </summary>
    public class MainPageViewModel
    {
        /// <summary>
        /// Категории новостей
        /// </summary>
        public List<MainCategoryViewModel> Categories { get; set; }

        /// <summary>
        /// Теги
        /// </summary>
        public List<MainTagViewModel> Tags { get; set; }

        /// <summary>
        /// Доступен блок категорий
        /// </summary>
        public bool CategoriesSettings { get; set; }

        /// <summary>
        /// Доступен блок с облаком тегов
        /// </summary>
        public bool TagsSettings { get; set; }

        /// <summary>
        /// Доступен основной блок с новостями
        /// </summary>
        public bool NewsSettings { get; set; }

        /// <summary>
        /// Пользовательский HTML
        /// </summary>
        public string CustomHTML { get; set; }
    }
}
