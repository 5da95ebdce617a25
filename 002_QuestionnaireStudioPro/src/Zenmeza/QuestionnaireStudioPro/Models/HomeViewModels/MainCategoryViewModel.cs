namespace Zenmeza.QuestionnaireStudioPro.Models.HomeViewModels
{
    /// <summary>
    /// One news category of the home page.
    /// </summary>
    public class MainCategoryViewModel
    {
        /// <summary>
        /// Идентификатор категории
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Название категории
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Количество публикаций в категории
        /// </summary>
        public int Count { get; set; }
    }
}
